/*
 * Callback that receives one raw event.
 */
namespace Gardalor.RealTimeFrameProviding
{
    public delegate void ReceiveEventDelegate(RawEvent rawEvent);
}
