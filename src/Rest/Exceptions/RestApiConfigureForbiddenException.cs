/*
 * Exception type for a configuration request refused through the REST API.
 */
using System;
using System.Runtime.Serialization;

namespace Gardalor.Rest.Exceptions
{
    [GardalorSerializable]
    [Serializable]
    public class RestApiConfigureForbiddenException : Exception
    {
        public RestApiConfigureForbiddenException()
        {
        }

        public RestApiConfigureForbiddenException(string message) : base(message)
        {
        }

        /// <summary>
        /// The runtime serializer calls this constructor to rebuild the exception from
        /// SerializationInfo.
        /// </summary>
        protected RestApiConfigureForbiddenException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
