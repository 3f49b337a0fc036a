/*
 * Obsolete abstract base for providers that start and stop a thermal camera analytics stream;
 * subclasses supply both operations.
 */
using System;

namespace Gardalor.CameraAnalytics
{
    [Obsolete("Not supported since version 3.3. Needed to support Device Pack version 3.2")]
    public abstract class CameraThermalAnalyticServiceProvider
    {
        public abstract void StartThermalCameraAnalyticsStream();

        public abstract void StopThermalCameraAnalyticsStream();
    }
}
