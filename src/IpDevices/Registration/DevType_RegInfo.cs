/*
 * Registration records for a device type and for a single media stream. The device record gathers
 * identity (GUID, alternative GUIDs, brand and model), capabilities, supported resolutions,
 * storage type, playback speeds and built-in analytics, plus delegates for setting parameters,
 * getting services, discovery, changing the IP address and sound output. MediaStream_RegInfo ties
 * a stream format, connection type and capabilities to a device type through DeviceTypeGuid.
 */
using System;
using System.Collections.Generic;
using Gardalor.Config;
using Gardalor.IpDevices.NetworkPorts;
using Gardalor.IpDevices.OutputSoundCodecs;
using Gardalor.IpDevices.Util;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.IpDevices.Registration
{
    /// <summary>
    /// Регистрационная информция о типе устройства
    /// </summary>
    public class DevType_RegInfo
    {
        /// <summary>
        /// GUID типа устройства, прошедшего регистрацию
        /// </summary>
        public Guid DeviceTypeGuid;
        /// <summary>
        /// Массив GUID-альтернатив.<br />
        /// Требуется в том случае, если в процессе рефакторинга устройства менялся DeviceTypeGuid.
        /// Это позволит устройствам со старыми id, зарегистрированных в БД работать с новыми версиями контроллера.
        /// После регистрации в контроллере действует поиск по альтернативным id с заменой родного id на альтернативный в случае его обнаружения.
        /// </summary>
        public Guid[] DeviceAlternativeGuids;
        public string DevTypeBrandName;
        public string DevTypeModelName;

        /// <summary>
        /// This starts as an empty list, so entries can be added without a null check; the other
        /// reference fields stay null until they are set.
        /// </summary>
        public List<Resolution> AvailableResolutions = new List<Resolution>();

        public DevType_Capabilities Capabilities;
        /// <summary>
        /// Arrays and delegates here are stored as given and remain null for a device type that
        /// never sets them.
        /// </summary>
        public PanoramicMode[] PanoramicModes;
        public SetDeviceParametersDelegate SetDeviceParameters;
        public GetCameraServiceDelegate GetCameraService;
        public GetAdditionalCapabilitiesDelegate GetAdditionalCapabilities;
        public List<ExternalNetworkPortDescriptor> ExternalNetworkPortDescriptors;
        public OutputSoundCodec SupportedOutputSoundCodec;
        public GetOutputSoundCodec GetOutputSoundCodec;

        /// <summary>
        /// Метод, позволяющий получить параметры для поиска устройства в сети.
        /// </summary>
        public GetDiscoveryKitDelegate GetDiscoveryKit;

        /// <summary>
        /// Задает адрес камеры. null, если камера не поддерживает функционал
        /// </summary>
        public ChangeIpAddressDelegate ChangeIpAddress;

        /// <summary>
        /// Описывает характеристики камеры, необходимые для изменения её ip-адреса. null, если камера не поддерживает функционал
        /// </summary>
        public ChangeIpAddressRequirements ChangeIpAddressRequirements;

        /// <summary>
        /// Тип хранилища, которое использует/поддерживает устройство
        /// </summary>
        public DeviceStorageType StorageType;
        /// <summary>
        /// Список возможных скоростей воспроизведения архива
        /// </summary>
        public double[] ArchivePlaybackSpeeds;

        public CameraBuiltInAnalystDescription[] CameraBuiltInAnalystDescriptions;
    }



    /// <summary>
    /// Регистрационная информация об экземпляре потока видеоданных
    /// </summary>
    public class MediaStream_RegInfo
    {
        public Guid DeviceTypeGuid;
        public VideoStreamFormats StreamFormat;
        public NetworkConnectionTypes ConnectionType;
        public MediaStream_Capabilities Capabilities;
    }
}
