/*
 * Mutable set of address settings held as strings; nothing here checks their format.
 */
namespace Gardalor.IpDevices.IP
{
    public class IpChangeRequiredInfo
    {
        public string LinkLocalAddress;
        public string NewAddress;
        public string GatewayAddress;
        public string SubNetMask;
        public bool EnableDHCP;
    }
}
