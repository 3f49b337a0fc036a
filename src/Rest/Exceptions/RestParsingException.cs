/*
 * Exception for REST input that could not be parsed. Both public constructors require a message,
 * and one of them keeps the underlying exception as InnerException.
 */
using System;
using System.Runtime.Serialization;

namespace Gardalor.Rest.Exceptions
{
    [GardalorSerializable]
    [Serializable]
    public class RestParsingException : Exception
    {
        public RestParsingException(string message) : base(message)
        {
        }

        public RestParsingException(string message, Exception inner) : base(message, inner)
        {
        }

        protected RestParsingException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
