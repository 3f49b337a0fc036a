using System.Collections.Generic;
using System.Net.Sockets;

using Gardalor.RealTimeFrameProviding;

namespace Gardalor.IpDevices.NetworkPorts
{
    /// <summary>
    /// Описывает общий внешний (относящийся к устройству) порт.
    /// Существует возможность прочитать конфигурацию порта, задать конфигурации порта.
    /// </summary>
    public class ExternalNetworkPortDescriptor
    {
        /// <summary>
        /// Индентификатор внешнего порта.
        /// </summary>
        public int PortKey { get; private set; }

        /// <summary>
        /// Возвращает дефолтное значение порта.
        /// </summary>
        public int DefaultValue { get; private set; }

        public ProtocolType ProtocolType { get; private set; }

        /// <summary>
        /// Ключ локализованного имени параметра.
        /// </summary>
        public string NameLocalizationKey { get; private set; }
        /// <summary>
        /// Ключ локализованного комментария к параметру.
        /// </summary>
        public string CommentLocalizationKey { get; private set; }

        public NetworkPortType PortType { get; private set; }

        public ExternalNetworkPortDescriptor(int portKey, int defaultValue, string localizedNameKey,
            string localizedCommentKey = null, NetworkPortType portType = NetworkPortType.Remote,
            ProtocolType protocolType = ProtocolType.Tcp)
        {
            PortKey = portKey;
            DefaultValue = defaultValue;
            NameLocalizationKey = localizedNameKey;
            CommentLocalizationKey = localizedCommentKey;
            PortType = portType;
            ProtocolType = protocolType;
        }
    }

    /// <summary>
    /// Хранилище внешних системных портов.
    /// </summary>
    public class ExternalNetworkPortStorage
    {
        private readonly Dictionary<int, ExternalNetworkPortInfo> _externalNetworkPorts;

        /// <summary>
        /// Данные о внешнем сетевом порту.
        /// </summary>
        /// <param name="portKey"></param>
        /// <returns>Новый объект с признаком false, когда порта с <paramref name="portKey"/> не содержится.</returns>
        /// <see cref="ExternalNetworkPortStorage"/>
        public ExternalNetworkPortInfo this[int portKey]
        {
            get
            {
                return _externalNetworkPorts.ContainsKey(portKey)
                    ? _externalNetworkPorts[portKey]
                    : new ExternalNetworkPortInfo(portKey, false);
            }
        }

        public ExternalNetworkPortStorage(Dictionary<int, ExternalNetworkPortInfo> externalNetworkPorts)
        {
            _externalNetworkPorts = externalNetworkPorts;
        }
    }
}
