using System;
using System.ComponentModel;

namespace Gardalor.IpDevices.Registration
{
    /// <summary>
    /// Типы возможностей устройств
    /// </summary>
    [Flags]
    public enum DevType_Capabilities : ulong
    {
        SupportsCameras = 1,
        SupportsCamerasAndServers = 2,
        SupportsAlternativeVideoStream = 4,
        DeviceParametersFormatIndependent = 8,
        SupportsArchive = 16, // При добавлении нужно добавить в класс FlagToDescriptionConvertor
        DeviceSupportsBackwardDirectionInArchive = 32,
        DeviceIsDvr = 64,
        ServerStartChannelFromOne = 128,
        GettingCapabilitiesSupports = 256,

        SupportsPanoramicCameras = 4096,
        SupportsPtz = 8192,// При добавлении нужно добавить в класс FlagToDescriptionConvertor

        SupportsDigitalOutputs = 0x00004000,
        SupportsWasherAdjusting = 0x00008000,
        ExternalNetworkPortsRequired = 0x00010000,
        SupportsSDVideoCorrection = 0x00020000,
        SupportsSDVideoStabilization = 0x00040000,
        NotSupportsStorageConcurrentAccess = 0x00080000, // Данный тип устройств не поддерживает многопоточный доступ к архиву, поэтому передавать задачи в свою очередь задач
        SupportsDoorphone = 0x00100000, // Устройство является домофоном
        SupportsSecureConnection = 0x00200000, //Устройство поддерживает безопасное подключение
        SupportsSeveralAlternativeStreams = 0x00400000 // Поддержка дополнительных архивных потоков для устройства
    }

    /// <summary>
    /// Типы настроек потока камерного устройства
    /// </summary>
    [Flags]
    public enum DeviceParameters : ulong
    {
        Null = 0,
        Resolution = 0x1,
        FramesPerSecond = 0x2,
        Compression = 0x4,
        Profile = 0x8,
        All = Resolution | FramesPerSecond | Compression | Profile
    }

    public enum NetworkConnectionTypes
    {
        [Description("HTTP")] HTTP = 1,
        [Description("TCP")] TCP = 2,
        [Description("UDP")] UDP = 3,
        [Description("RTP over HTTP")] RTPoverHTTP = 4,
        [Description("RTP over TCP")] RTPoverTCP = 5,
        [Description("RTP over UDP")] RTPoverUDP = 6
    }

    public struct MediaStream_Capabilities
    {
        public ChannelStreamTypes SupportedStreamTypes;
        public DeviceParameters[] SupportedExtraParameters;
        public DeviceParameters[] SupportedDeviceParameters;
    }
}
