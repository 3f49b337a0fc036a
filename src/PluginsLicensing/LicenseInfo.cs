/*
 * A plain holder for whether a licence key is temporary and how many days it has left.
 */
namespace Gardalor.PluginsLicensing
{
    public class LicenseInfo
    {
        public bool IsTemporaryKey { get; set; }
        public int TimeLeftInDays { get; set; }
    }
}
