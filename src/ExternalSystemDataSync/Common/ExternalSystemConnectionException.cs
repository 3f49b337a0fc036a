/*
 * Exception for failures to reach an external system, a narrower ExternalSystemException with the
 * usual three constructors.
 */
using System;

namespace ExternalSystemDataSync.Common
{
    public class ExternalSystemConnectionException: ExternalSystemException
    {
        public ExternalSystemConnectionException() {}
        public ExternalSystemConnectionException(string message) : base(message) {}
        public ExternalSystemConnectionException(string message, Exception inner) : base(message, inner) {}
    }
}
