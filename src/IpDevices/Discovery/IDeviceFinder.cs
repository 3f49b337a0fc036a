using System;
using Gardalor.IpDevices.NetworkPorts;

namespace Gardalor.IpDevices.Discovery
{
    public interface IDeviceFinder
    {
        /// <summary>
        /// Уникальное имя класса
        /// </summary>
        String Name
        {
            get;
        }

        /// <summary>
        /// Запуск поиска
        /// </summary>
        void StartSearch();

        /// <summary>
        /// Остановка поиска
        /// </summary>
        void StopSearch();

        /// <summary>
        /// Событие, вызываемое при обнаружении устройства
        /// </summary>
        event EventHandler<DeviceFoundArgs> DeviceFound;
    }
}
