/*
 * Exception type for a REST request that is refused.
 */
using System;
using System.Runtime.Serialization;

namespace Gardalor.Rest.Exceptions
{
    [GardalorSerializable]
    [Serializable]
    public class RestForbiddenException : Exception
    {
        public RestForbiddenException()
        {
        }

        public RestForbiddenException(string message) : base(message)
        {
        }

        /// <summary>
        /// The runtime serializer calls this constructor to rebuild the exception from
        /// SerializationInfo.
        /// </summary>
        protected RestForbiddenException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
