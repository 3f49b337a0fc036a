using System;

namespace Gardalor.IpDevices.Discovery
{
    /// <summary>
    /// Выбор типа верификации
    /// </summary>
    public enum VerificationType
    {
        /// <summary>
        /// По типу фирмы изготовителя
        /// </summary>
        OnlyBrand,

        /// <summary>
        /// По типу модели
        /// </summary>
        BrandAndModel,

        /// <summary>
        /// Верификация не определена
        /// </summary>
        NotDefined
    }

    /// <summary>
    /// Интерфейс для идентификации устройства
    /// </summary>
    public interface IDeviceVerificator : IComparable<IDeviceVerificator>
    {
        /// <summary>
        /// Идентифицировать устройство.
        /// </summary>
        VerificationType IdentifyDevice(DeviceInformation deviceInformation);
    }
}
