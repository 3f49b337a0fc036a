/*
 * Base exception for external system errors. It derives from SynchronizationException, so handlers
 * for that type also catch it.
 */
using System;
using Gardalor.ExternalSystemSync;

namespace ExternalSystemDataSync.Common
{
    public class ExternalSystemException : SynchronizationException
    {
        public ExternalSystemException() { }
        public ExternalSystemException(string message) : base(message) { }
        public ExternalSystemException(string message, Exception inner) : base(message, inner) { }
    }
}
