/*
 * Thread helpers: a stack size value of 102400 and SleepSmart, which sleeps the current thread but
 * returns early, without throwing, if the thread is interrupted during the sleep.
 */
using System.Threading;

namespace Gardalor.Util
{
    // ReSharper disable once InconsistentNaming
    public static class ThreadUtils
    {
        public static readonly int ThreadMaxStackSize = 102400;

        /// <summary>
        /// Выполнить Thread.Sleep, обработав все побочные эффекты (в данный момент ThreadInterruptedException).
        /// </summary>
        /// <param name="msTimeout">Количество миллисекунд для вызова Thread.Sleep</param>
        public static void SleepSmart(int msTimeout)
        {
            try
            {
                Thread.Sleep(msTimeout);
            }
            catch (ThreadInterruptedException)
            {
                //nothing
            }
        }
    }
}
