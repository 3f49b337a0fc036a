/*
 * Extends the serializable plugin licence info with the licence type for plate recognition.
 */
using System;

namespace Gardalor.PluginsLicensing
{
    [Serializable]
    [GardalorSerializable]
    public class PlateRecognitionPluginLicenseInfo : PluginLicenseInfo
    {
        public PlateRecognitionLicenseType LicenseType { get; set; }
    }
}
