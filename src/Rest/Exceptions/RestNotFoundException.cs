/*
 * RestResource's default Get, Post, Put and Delete throw this exception for any verb a resource
 * does not override.
 */
using System;
using System.Runtime.Serialization;
// ReSharper disable UnusedMember.Global

namespace Gardalor.Rest.Exceptions
{
    [GardalorSerializable]
    [Serializable]
    public class RestNotFoundException : Exception
    {
        public RestNotFoundException()
        {
        }

        public RestNotFoundException(string message) : base(message)
        {
        }

        /// <summary>
        /// The runtime serializer calls this constructor when deserializing.
        /// </summary>
        protected RestNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
