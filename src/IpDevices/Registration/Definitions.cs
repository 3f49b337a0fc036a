/*
 * Delegates that a device registration supplies. They build a camera service provider from
 * connection and sub-stream parameters, apply one sub-stream's parameters with a bool result, and
 * return a discovery kit, an output sound codec, or additional capabilities for a connection.
 */
using Gardalor.IpDevices.Discovery;
using Gardalor.IpDevices.OutputSoundCodecs;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.IpDevices.Registration
{
    // Делегат для передачи конструктору устройства сервиса для его работы с потоками
    public delegate ICameraServiceProvider GetCameraServiceDelegate(
        ConnectionParameters conParameters, SubStreamParameters[] subParameters);

    public delegate bool SetDeviceParametersDelegate(
        ConnectionParameters conParameters, SubStreamParameters subParameters);

    public delegate DiscoveryKit GetDiscoveryKitDelegate();

    public delegate OutputSoundCodec GetOutputSoundCodec(ConnectionParameters parameters);

    public delegate OnvifDeviceCapabilities GetAdditionalCapabilitiesDelegate(ConnectionParameters parameters);
}
