/*
 * Says whether a network port is local or remote.
 */
namespace Gardalor.IpDevices.NetworkPorts
{
    public enum NetworkPortType
    {
        Local,
        Remote
    }
}
