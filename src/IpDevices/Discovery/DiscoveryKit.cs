/*
 * Holds the finder and verificator pairs and the optional credentials used for discovery.
 */
using System.Collections.Generic;
using System.Net;

namespace Gardalor.IpDevices.Discovery
{
    public class DiscoveryKit
    {
        private readonly List<DiscoveryToolsContainer> _tools = new List<DiscoveryToolsContainer>();

        /// <summary>
        /// Specific user credentials
        /// </summary>
        public NetworkCredential AuthInformation { get; set; }

        /// <summary>
        /// Get finder and verificator pairs
        /// </summary>
        /// <returns>Tools</returns>
        public List<DiscoveryToolsContainer> GetTools()
        {
            // Returns the internal list itself, not a copy, so a caller's additions or removals
            // change the kit.
            return _tools;
        }

        public void AddTools(IDeviceFinder finder, IDeviceVerificator verificator)
        {
            // Appends without null or duplicate checks, and pairs keep their insertion order.
            _tools.Add(new DiscoveryToolsContainer(finder, verificator));
        }
    }
}
