using System;
using System.Linq;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.Analysis
{
    [Serializable]
    [GardalorSerializable]
    /// <summary>
    /// Command to executable plugin to process raw event from Lornelio server after detecting 
    /// </summary>
    public class ProcessEventFromVideoAnalyticsServerCommand
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="rawEvent">Raw event from Lornelio server which was only detected</param>
        public ProcessEventFromVideoAnalyticsServerCommand(RawEvent rawEvent)
        {
            RawEvent = rawEvent;
        }

        public RawEvent RawEvent { get; }
    }
}
