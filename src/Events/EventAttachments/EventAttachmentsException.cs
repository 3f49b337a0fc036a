/*
 * Serializable exception for event attachment failures, offering the usual message and
 * inner-exception constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Gardalor.Events.EventAttachments
{
    [Serializable]
    [GardalorSerializable]
    public class EventAttachmentsException : Exception
    {
        public EventAttachmentsException()
        {
        }

        public EventAttachmentsException(string message)
            : base(message)
        {
        }

        public EventAttachmentsException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Used during deserialization to restore the exception from SerializationInfo through the
        /// base constructor.
        /// </summary>
        protected EventAttachmentsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
