/*
 * Device capability data made of a firmware version string and a list of supported profiles. Each
 * public constructor sets one field and leaves the other null, while GetCopy uses the private
 * constructor to build an instance with both.
 */
using System;
using System.Collections.Generic;

namespace Gardalor.IpDevices
{
    /// <summary>
    /// Описывает возможности устройства, зависящие от его прошивки, модели
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class DeviceCapabilities
    {
        /// <summary>
        /// Версия прошивки устройства в формате <literal>% major %.%minor%.% build %</literal>,
        /// например, <literal>2.0.4</literal>
        /// </summary>
        public readonly string FirmwareVersion;
        /// <summary>
        /// Список поддерживаемых камерой профилей. Пустой, если камера не поддерживает функционал по вариативности профилей. 
        /// </summary>
        public readonly List<string> CamerasProfiles;

        public DeviceCapabilities(string firmwareVersion)
        {
            FirmwareVersion = firmwareVersion;
        }

        public DeviceCapabilities(List<string> camerasProfiles)
        {
            CamerasProfiles = camerasProfiles;
        }

        private DeviceCapabilities(string firmwareVersion, List<string> camerasProfiles)
        {
            FirmwareVersion = firmwareVersion;
            // The copy gets its own list, so later changes do not reach the source, and a null
            // list becomes an empty one, so a copy's CamerasProfiles is never null.
            CamerasProfiles = new List<string>(camerasProfiles ?? new List<string>());
        }

        public DeviceCapabilities GetCopy()
        {
            return new DeviceCapabilities(FirmwareVersion, CamerasProfiles);
        }
    }
}
