/*
 * Serializable licence state for a plugin: whether the key is temporary and how many days remain.
 */
using System;

namespace Gardalor.PluginsLicensing
{
    [Serializable]
    [GardalorSerializable]
    public class PluginLicenseInfo
    {
        public bool IsTemporaryKey { get; set; }
        public int TimeLeftInDays { get; set; }
    }
}
