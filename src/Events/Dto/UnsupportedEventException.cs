/*
 * Exception for an event that is not supported, offering the usual empty, message and
 * inner-exception constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Gardalor.Events.Dto
{
    public class UnsupportedEventException : Exception
    {
        public UnsupportedEventException()
        {
        }

        public UnsupportedEventException(string message)
            : base(message)
        {
        }

        public UnsupportedEventException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Rebuilds the exception from SerializationInfo through the base Exception constructor.
        /// </summary>
        protected UnsupportedEventException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
