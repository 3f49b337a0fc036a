using System;
using System.Net;
using System.IO;

namespace Gardalor
{
    /// <summary>
    /// Интерфейс для работы по HTTP-протоколу.
    /// </summary>
    public interface IWebRequest
    {
        /// <summary>
        /// Gets or sets the HTTP method used to send the request.
        /// </summary>
        string Method { get; set; }

        /// <summary>
        /// Gets or sets the content type of the request data being sent.
        /// </summary>
        string ContentType { get; set; }

        /// <summary>
        /// Gets or sets the Content-length HTTP header.
        /// </summary>
        Int64 ContentLength { get; set; }

        /// <summary>
        /// Gets or sets a Boolean value that determines whether to make a persistent connection to the Internet resource.
        /// </summary>
        bool KeepAlive { get; set; }

        /// <summary>
        /// Gets or sets a Boolean value indicating whether the request should follow redirection responses.
        /// </summary>
        bool AllowAutoRedirect { get; set; }

        /// <summary>
        /// Gets or sets the value of the Accept HTTP header.
        /// </summary>
        string Accept { get; set; }

        /// <summary>
        /// Gets or sets the value of the User-Agent HTTP header.
        /// </summary>
        string UserAgent { get; set; }

        
        /// <summary>
        /// Gets or sets a Boolean value that controls whether an authorization header is sent with a request.
        /// </summary>
        bool PreAuthenticate { get; set; }

        /// <summary>
        /// Gets or sets the network credentials used for authenticating the request with the Internet resource.
        /// </summary>
        ICredentials Credentials { get; set; }

        IWebResponse GetResponse();

        /// <summary>
        /// Gets a stream used to write data to the Internet resource.
        /// </summary>
        Stream GetRequestStream();

        /// <summary>
        /// Cancels an asynchronous request to an Internet resource.
        /// </summary>
        void Abort();

        void Close();
    }


    /// <summary>
    /// Интерфейс для работы с ответом HTTP-запроса.
    /// </summary>
    public interface IWebResponse
    {
        Stream GetResponseStream();

        HttpStatusCode StatusCode { get; }

        string GetBody();
    }
}
