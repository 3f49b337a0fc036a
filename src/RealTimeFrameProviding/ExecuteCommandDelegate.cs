/*
 * Callbacks that run a channel command; the extended form also takes a broadcasting switch.
 */
namespace Gardalor.RealTimeFrameProviding
{
    public delegate void ExecuteCommandDelegate(RawChannelCommand channelCommand);

    public delegate void ExecuteCommandExDelegate(
        RawChannelCommand channelCommand,
        bool useBroadcasting);
}
