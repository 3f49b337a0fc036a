/*
 * Declares the callback signature for raising an event, optionally as an alarm.
 */
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.Action_
{
    public delegate void GenerateEventDelegate(RawEvent externalEvent, bool generateAlarm);
}
