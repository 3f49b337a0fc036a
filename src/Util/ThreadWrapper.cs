/*
 * Starts a background worker thread and gives it a way to stop. Each static Run or
 * RunWithParameter builds a wrapper, then the private Run creates the Thread with the chosen stack
 * size, priority and name, and starts it with a ThreadArgs that holds the wrapper's cancellation
 * token and an optional parameter. Stop, CancelAndJoin and InterruptAndStop cancel that token, and
 * Join or TryJoin wait for the thread to finish. The worker must poll the token to stop, because
 * cancelling does not end it by force.
 */
using System.Threading;

namespace Gardalor.Util
{
    /// <summary>
    /// Удобная обертка для создания потоков. Вместо ручного создания потоков через System.Threading.Thread в проекте принято использовать эту обёртку.
    /// Она имеет ряд предустановок для потоковых функций, например, работу потока в фоне. Если требуется нестандартная
    /// реализация потока - используйте System.Threading.Thread вместо этого класса.
    /// </summary>
    public class ThreadWrapper
    {
        private readonly ThreadWorkFunc _threadWorkFunc;
        private readonly string _threadName;
        private readonly int _threadMaxStackSize;
        private readonly ThreadPriority _threadPriority;
        /// <summary>
        /// This is set only in the private Run, and every factory calls Run before it returns the
        /// wrapper, so the properties and stop methods always find a thread.
        /// </summary>
        private Thread _thread;

        /// <summary>
        /// Источник токенов для остановки потока
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();


        /// <summary>
        /// Создает поток-обертку, не запуская его
        /// </summary>
        /// <param name="threadWorkFunc">Рабочая исполняемая функция потока</param>
        /// <param name="threadName">Имя потока (для отладки). Может быть null (поток будет безымянным)</param>
        /// <param name="threadPriority"></param>
        /// <param name="threadMaxStackSize"></param>
        private ThreadWrapper(ThreadWorkFunc threadWorkFunc, string threadName, ThreadPriority threadPriority,
            int threadMaxStackSize)
        {
            // This only stores settings; the thread is created in Run, and since the constructor
            // is private, a wrapper can only come from a factory that has already started it.
            _threadWorkFunc = threadWorkFunc;
            _threadName = threadName;
            _threadPriority = threadPriority;
            _threadMaxStackSize = threadMaxStackSize;
        }


        #region Properties

        /// <summary>
        /// Проксирует свойство IsAlive в обернутый объект Thread.
        /// </summary>
        public bool IsAlive => _thread.IsAlive;

        /// <summary>
        /// Проксирует свойство ManagedThreadId в обернутый объект Thread.
        /// </summary>
        public int ManagedThreadId => _thread.ManagedThreadId;

        /// <summary>
        /// Проксирует свойство Name в обернутый объект Thread.
        /// </summary>
        public string Name => _thread.Name;

        #endregion

        #region Run Functions

        /// <summary>
        /// Создает и запускает поток, обернутый в ThreadWrapper.
        /// </summary>
        public static ThreadWrapper Run(ThreadWorkFunc threadWorkFunc, string threadName,
            ThreadPriority threadPriority, int threadMaxStackSize)
        {
            // The shorter Run overloads all funnel into this one, passing ThreadPriority.Normal
            // and stack size 0 where they are not given. For example, Run(f, "Decoder") becomes
            // Run(f, "Decoder", Normal, 0), and the worker then sees ThreadArgs.Parameter as null.
            var thread = new ThreadWrapper(threadWorkFunc, threadName, threadPriority, threadMaxStackSize);
            thread.Run(null);
            return thread;
        }

        /// <summary>
        /// Создает и запускает поток, обернутый в ThreadWrapper. Предоставляет возможность задать приоритет потока.
        /// </summary>
        public static ThreadWrapper Run(ThreadWorkFunc threadWorkFunc, string threadName, ThreadPriority threadPriority)
        {
            return Run(threadWorkFunc, threadName, threadPriority, 0);
        }

        /// <summary>
        /// Создает и запускает поток, обернутый в ThreadWrapper. Предоставляет возможность задать высоту стека вызовов.
        /// </summary>
        public static ThreadWrapper Run(ThreadWorkFunc threadWorkFunc, string threadName, int threadMaxStackSize)
        {
            return Run(threadWorkFunc, threadName, ThreadPriority.Normal, threadMaxStackSize);
        }

        /// <summary>
        /// Создает и запускает поток, обернутый в ThreadWrapper. Предоставляет возможность задать имя потока.
        /// </summary>
        public static ThreadWrapper Run(ThreadWorkFunc threadWorkFunc, string threadName)
        {
            return Run(threadWorkFunc, threadName, ThreadPriority.Normal, 0);
        }

        /// <summary>
        /// Создает и запускает безымянный поток, обернутый в ThreadWrapper.
        /// </summary>
        public static ThreadWrapper Run(ThreadWorkFunc threadWorkFunc)
        {
            // A null name leaves the thread unnamed, because Run sets Name only when a name is
            // given.
            return Run(threadWorkFunc, null, ThreadPriority.Normal, 0);
        }

        /// <summary>
        /// Создает и запускает поток, обернутый в ThreadWrapper. Предоставляет возможность задать параметр для рабочей
        /// функции, ее приоритет и высоту стека вызовов.
        /// </summary>
        public static ThreadWrapper RunWithParameter(object parameter, ThreadWorkFunc threadWorkFunc,
            string threadName, ThreadPriority threadPriority, int threadMaxStackSize)
        {
            // The parameter reaches the worker unchanged through ThreadArgs.Parameter as object,
            // so the worker must cast it back to the type it expects.
            var thread = new ThreadWrapper(threadWorkFunc, threadName, threadPriority, threadMaxStackSize);
            thread.Run(parameter);
            return thread;
        }

        /// <summary>
        /// Создает и запускает поток, обернутый в ThreadWrapper. Предоставляет возможность задать параметр для рабочей
        /// функции и ее приоритет.
        /// </summary>
        public static ThreadWrapper RunWithParameter(object parameter, ThreadWorkFunc threadWorkFunc, string threadName,
            ThreadPriority threadPriority)
        {
            var thread = new ThreadWrapper(threadWorkFunc, threadName, threadPriority, 0);
            thread.Run(parameter);
            return thread;
        }

        /// <summary>
        /// Создает и запускает поток, обернутый в ThreadWrapper. Предоставляет возможность задать параметр для рабочей
        /// функции и высоту стека вызовов.
        /// </summary>
        public static ThreadWrapper RunWithParameter(object parameter, ThreadWorkFunc threadWorkFunc, string threadName,
            int threadMaxStackSize)
        {
            var thread = new ThreadWrapper(threadWorkFunc, threadName, ThreadPriority.Normal, threadMaxStackSize);
            thread.Run(parameter);
            return thread;
        }

        /// <summary>
        /// Создает и запускает поток, обернутый в ThreadWrapper. Предоставляет возможность задать параметр для рабочей
        /// функции.
        /// </summary>
        public static ThreadWrapper RunWithParameter(object parameter, ThreadWorkFunc threadWorkFunc, string threadName)
        {
            var thread = new ThreadWrapper(threadWorkFunc, threadName, ThreadPriority.Normal, 0);
            thread.Run(parameter);
            return thread;
        }

        #endregion

        #region Thread Stopping Methods

        /// <summary>
        /// Вызов для паттерна shutdown, уведомляет, что нужно завершить поток, и ждет его завершения
        /// с таймаутом.
        /// </summary>
        /// <param name="timeoutMs">Сколько миллисекунд ожидать завершения потока</param>
        /// <returns>true, если поток завершился, false - если не завершился за таймаут</returns>
        public bool CancelAndJoin(int timeoutMs)
        {
            // Cancel comes before Join so the worker can see the request while this thread waits.
            // If the worker checks its token every 500 ms and timeoutMs is 200, this can return
            // false even though the thread ends shortly after.
            _cancellationTokenSource.Cancel();
            return _thread.Join(timeoutMs);
        }

        /// <summary>
        /// Нужен, если поток заблокировался на ожидании чего-то (входа в критическую секцию, чтения или записи 
        /// в сокет и т.п.) - срабатывает ThreadInterruptedException.
        /// </summary>
        public void InterruptAndStop()
        {
            // A thread that has already finished is left alone, so repeated calls, or calls after
            // the thread exits, do nothing.
            if (!_thread.IsAlive) return;

            // Interrupt raises ThreadInterruptedException in a worker that is blocked in a wait,
            // sleep or join, or the next time it blocks. The token is cancelled first, so a
            // worker that catches the exception and then polls its token finds the stop request.
            _cancellationTokenSource.Cancel();
            _thread.Interrupt();
        }

        public void Stop()
        {
            // This only signals: it neither interrupts nor waits, so pair it with Join or TryJoin.
            // If the thread has already ended, the token stays uncancelled.
            if (_thread.IsAlive)
            {
                _cancellationTokenSource.Cancel();
            }
        }

        public bool Join(int timeoutMs)
        {
            // This is a plain wait with no cancellation; a worker that never checks its token
            // keeps the wait going until timeoutMs passes, and then the method returns false.
            return _thread.Join(timeoutMs);
        }

        public bool TryJoin(int timeoutMs)
        {
            // A thread that has already ended counts as joined, so the method returns true without
            // waiting.
            if (_thread.IsAlive)
            {
                try
                {
                    // If the calling thread is interrupted during the wait, the exception is
                    // caught and the result says whether the worker has ended by then.
                    return _thread.Join(timeoutMs);
                }
                catch (ThreadInterruptedException)
                {
                    return !_thread.IsAlive;
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Приватный метод, который устанавливает свойства потока, запускает его.
        /// </summary>
        /// <param name="parameter">Параметр для рабочей функции потока</param>
        private void Run(object parameter)
        {
            // A nonzero size selects the Thread constructor that takes a maximum stack size in
            // bytes, for example 102400; a size of 0 uses the default constructor.
            if (_threadMaxStackSize != 0)
            {
                // The lambda casts its argument to ThreadArgs, and the cast holds because Start
                // below always passes a ThreadArgs.
                _thread = new Thread(obj => _threadWorkFunc((ThreadArgs)obj), _threadMaxStackSize);
            }
            else
            {
                _thread = new Thread(obj => _threadWorkFunc((ThreadArgs)obj));
            }

            // Background threads do not keep the process alive, so the application can exit while
            // workers are still running.
            _thread.IsBackground = true;
            _thread.Priority = _threadPriority;
            if (_threadName != null)
            {
                _thread.Name = _threadName;
            }

            // The token comes from the wrapper's source, which is how Stop and the other stop
            // methods reach the worker.
            var threadArgs = new ThreadArgs(_cancellationTokenSource.Token, parameter);
            _thread.Start(threadArgs);
        }
    }
}
