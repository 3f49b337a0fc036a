using Gardalor.Config;

namespace Gardalor
{
    /// <summary>
    /// Клиентская конфигурация
    /// </summary>
    public interface IClientCellConfig : IService
    {
        /// <summary>
        /// Режим отображения каналов
        /// </summary>
        ChannelDisplayModes ChannelDisplayMode { get;}
    }
}
