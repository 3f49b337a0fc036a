/*
 * Serializable settings for camera built-in analysts: a base record with id, localizable name and
 * enabled flag, a holder for an array of such records, and a thermal subclass that adds a maximum
 * face temperature and black-body settings.
 */
using Gardalor.IpDevices;
using Gardalor.RealTimeFrameProviding;
using System;

namespace Gardalor.CameraAnalytics.Settings
{
    [Serializable]
    public class BaseCameraBuiltInAnalystSettings
    {
        public Guid Id { get; set; }
        public string LocalizableName { get; set; }
        public bool IsAnalystEnabled { get; set; }
    }

    [Serializable]
    public class CameraBuiltInAnalystSettingsHolder
    {
        /// <summary>
        /// Typed as the base class, so ThermalMeasurementSettings entries can sit in the same array
        /// as plain ones.
        /// </summary>
        public BaseCameraBuiltInAnalystSettings[] CameraBuiltInAnalystsSettings;
    }

    [Serializable]
    public class ThermalMeasurementSettings : BaseCameraBuiltInAnalystSettings
    {
        public float CameraMaxFaceTemperatureDegreesCelsiusSetting { get; set; }
        public Temperature.BlackBodySettings BlackBodySettings { get; set; }
    }
}
