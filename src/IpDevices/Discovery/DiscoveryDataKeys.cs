/*
 * String key constants; being const, their values are compiled into every assembly that references
 * them.
 */
namespace Gardalor.IpDevices.Discovery
{
    public class DiscoveryDataKeys
    {
        public const string OnvifMediaPath = "OnvifMediaPath";
        public const string OnvifPortKey = "OnvifPort";
        public const string WebPortKey = "WebPort";
        public const string MacAddressKey = "Mac";
        public const string SerialNumberKey = "SerialNumber";
    }
}
