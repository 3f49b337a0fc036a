using System.Collections.Generic;

namespace Gardalor.IpDevices.Discovery
{
    public class DeviceInformation
    {
        public string IpAddress { get; set; }
        public string FinderName { get; set; }
        public System.Type FinderType { get; set; }

        public string BrandName { get; set; }

        public string ModelName { get; set; }

        /// <summary>
        /// get onvif support from the OnvifFinder
        /// </summary>
        public bool SupportsOnvif { get; set; }

        /// <summary>
        /// Other device info
        /// </summary>
        public Dictionary<string, string> AdditionalParameters { get; set; }
        public Dictionary<string, DiscoveryPort> Ports { get; set; }

        public DeviceInformation()
        {
            AdditionalParameters = new Dictionary<string, string>();
            Ports = new Dictionary<string, DiscoveryPort>();
        }

        /// <summary>
        /// Delegate creating port object to the finder instance
        /// when finding the device
        /// </summary>
        /// <param name="key"></param>
        /// <param name="portValue"></param>
        /// <param name="defaultValue"></param>
        public void AddPort(int portValue, int defaultValue, string key = null)
        {
            key = key ?? System.Guid.NewGuid().ToString();
            Ports.Add(key, new DiscoveryPort(portValue, defaultValue));
        }
    }
}
