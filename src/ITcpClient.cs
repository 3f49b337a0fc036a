/*
 * TCP client abstraction exposing the same members as System.Net.Sockets.TcpClient, so callers can
 * connect, tune buffers and timeouts, and read through a NetworkStream.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Gardalor
{
    /// <summary>
    /// Интерфейс TCP клиента
    /// </summary>
    public interface ITcpClient : IDisposable
    {
        int Available { get; }
        /// <summary>
        /// Client can be replaced, so the wrapped Socket is not fixed at creation.
        /// </summary>
        Socket Client { get; set; }
        bool Connected { get; }
        bool ExclusiveAddressUse { get; }
        LingerOption LingerState { get; }
        bool NoDelay { get; set; }
        int ReceiveBufferSize { get; set; }
        int ReceiveTimeout { get; set; }
        int SendBufferSize { get; set; }
        int SendTimeout { get; set; }

        void Close();
        void Connect(string hostname, int port);
        NetworkStream GetStream();
    }
}
