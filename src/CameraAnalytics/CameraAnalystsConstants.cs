/*
 * Holds a default alarm temperature and the Guid of the temperature-receiving analyst, which is
 * parsed once from a string constant.
 */
using System;

namespace Gardalor.CameraAnalytics
{
    public static class CameraAnalystsConstants
    {
        private const string TemperatureReceivingAnalystId = "49C0C250-E2AD-4BA4-B1C5-E3F497146CB4";
        public const float DefaultAlarmTemperature = 37.5f;
        public static readonly Guid TemperatureReceivingAnalystGuid = new Guid(TemperatureReceivingAnalystId);
    }
}
