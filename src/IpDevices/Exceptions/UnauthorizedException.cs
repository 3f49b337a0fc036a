using System;
using System.Runtime.Serialization;

namespace Gardalor.IpDevices.Exceptions
{
    /// <summary>
    /// Authorization error when trying to connect to a device
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class UnauthorizedException : ApplicationException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UnauthorizedException() : base("Wrong login or password") { }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message"> Message, describing exception </param>
        public UnauthorizedException(string message) : base(message) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message"> Message, describing exception </param>
        /// <param name="inner"> Inner exception </param>
        public UnauthorizedException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info"> Supply object with the info about the thrown object </param>
        /// <param name="context"> Serialization stream and destination </param>
        protected UnauthorizedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
