/*
 * Event data for a frame received from an IP device, pairing the frame with the type of stream it
 * came from. Both properties have public setters, so they can be reassigned after construction.
 */
using System;
using Gardalor.Frames;

namespace Gardalor.IpDevices
{
    /// <summary>
    /// Аргументы события приема очередного кадра от IP-устройства 
    /// </summary>
    public class NewRawFrameEventArgs : EventArgs
    {
        /// <summary>
        /// Тип стрима, из которого пришел кадр
        /// </summary>
        public ChannelStreamTypes StreamType { get; set; }
        /// <summary>
        /// Новый кадр
        /// </summary>
        public RawFrame Frame { get; set; }

        public NewRawFrameEventArgs(ChannelStreamTypes streamType, RawFrame frame)
        {
            StreamType = streamType;
            Frame = frame;
        }
    }
}
