/*
 * Data handed to a worker thread: a cancellation token and an optional parameter, which is null
 * when the one-argument constructor is used. IsNotCanceled reads the token on every call, so a
 * loop can test it on each pass.
 */
using System.Threading;

namespace Gardalor.Util
{
    /// <summary>
    /// Аргументы для передачи в рабочую функцию потока
    /// </summary>
    public class ThreadArgs
    {
        public readonly CancellationToken CancellationToken;
        public readonly object Parameter;

        public ThreadArgs(CancellationToken cancellationToken)
        {
            CancellationToken = cancellationToken;
        }

        public ThreadArgs(CancellationToken cancellationToken, object parameter) : this(cancellationToken)
        {
            Parameter = parameter;
        }
        
        public bool IsNotCanceled => !CancellationToken.IsCancellationRequested;
    }
}
