/*
 * A camera connection. Capabilities are fetched with the Begin/End asynchronous pattern, stream
 * kinds are started, stopped and queried one by one, and frames and events arrive through
 * NewRawFrame and NewEvent. Sound can be sent to the device, and PTZ, digital output and device
 * archive controllers are handed out. Release ends use of the provider.
 */
using System;
using Gardalor.Frames.Sound;
using Gardalor.IpDevices.IO;
using Gardalor.IpDevices.PTZ;
using Gardalor.IpDevices.Storage.Archive;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.IpDevices;

public interface ICameraServiceProvider
{
    IAsyncResult BeginGetCapabilities(AsyncCallback callback, object state);
    /// <summary>
    /// Takes the IAsyncResult that BeginGetCapabilities returned.
    /// </summary>
    DeviceCapabilities EndGetCapabilities(IAsyncResult asyncResult);

    event NewRawFrameEventHandler NewRawFrame;
    event NewRawEventHandler NewEvent;

    bool IsStreamActive(ChannelStreamTypes streamType);

    void StartStream(ChannelStreamTypes channelStreamType);
    void StopStream(ChannelStreamTypes channelStreamType);

    void SendSound(RawSoundFrame frame);

    IPtzController GetPtzController();

    IDigitalOutputsController GetDigitalOutputsController();

    IDeviceArchiveController GetDeviceArchiveController();

    void Release();
}

#region delegates

public delegate void NewRawFrameEventHandler(object sender, NewRawFrameEventArgs e);
public delegate void NewRawEventHandler(object sender, NewEventEventArgs e);

#endregion
