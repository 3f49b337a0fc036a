namespace Gardalor.Util
{
    /// <summary>
    /// Work function that <see cref="ThreadWrapper"/> runs on its thread.
    /// </summary>
    public delegate void ThreadWorkFunc(ThreadArgs args);
}
