/*
 * Event data that wraps an untyped device event object, fixed at construction; handlers must cast
 * it to the type they expect.
 */
using System;

namespace Gardalor.IpDevices
{
    /// <summary>
    /// Аргументы события, сгенерированного устройствами
    /// </summary>
    public class NewEventEventArgs : EventArgs
    {
        /// <summary>
        /// Событие, сгенерированное устройством.
        /// </summary>
        public readonly object Event;

        public NewEventEventArgs(object @event)
        {
            Event = @event;
        }
    }
}
