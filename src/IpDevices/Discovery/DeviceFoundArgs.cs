using System;

namespace Gardalor.IpDevices.Discovery
{
    public class DeviceFoundArgs : EventArgs
    {
        /// <summary>
        /// Device info container
        /// </summary>
        public DeviceInformation DeviceInformation;
         
        /// <summary>
        /// Pass deviceInformation to the finder subscribers
        /// </summary>
        /// <param name="deviceInformation"></param>
        public DeviceFoundArgs(DeviceInformation deviceInformation)
        {
            DeviceInformation = deviceInformation;
        }
    }
}
