/*
 * Immutable pair of a device finder and its verificator.
 */
namespace Gardalor.IpDevices.Discovery
{
    public class DiscoveryToolsContainer
    {
        public IDeviceFinder Finder { get; private set; }

        public IDeviceVerificator Verificator { get; private set; }

        /// <summary>
        /// The argument named identifier is stored as Verificator.
        /// </summary>
        public DiscoveryToolsContainer(IDeviceFinder finder, IDeviceVerificator identifier)
        {
            Finder = finder;
            Verificator = identifier;
        }
    }
}
