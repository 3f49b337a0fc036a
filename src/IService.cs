namespace Gardalor
{
    /// <summary>
    /// Base of the services that the server and plugins hand each other.
    /// </summary>
    public interface IService
    {
    }
}
