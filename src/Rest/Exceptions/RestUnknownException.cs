/*
 * An exception type that carries only a message, with a protected constructor so the runtime
 * serializer can rebuild it from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace Gardalor.Rest.Exceptions
{
    [Serializable]
    [GardalorSerializable]
    public class RestUnknownException : Exception
    {
        public RestUnknownException(string msg) : base(msg)
        {
        }

        protected RestUnknownException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
