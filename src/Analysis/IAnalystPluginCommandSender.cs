using System;

namespace Gardalor.Analysis
{
    /// <summary>
    /// Сервис для отправки комманд плагину аналитки
    /// </summary>
    public interface IAnalystPluginCommandSender : IService
    {
        /// <summary>
        /// Отправить комманду плагину аналитики
        /// </summary>
        /// <param name="channelId">ID видеоканала, на котором выполняется аналитика</param>
        /// <param name="analystPluginId">ID адресата - плагина-аналитики</param>
        /// <param name="command">Объект команды</param>
        /// <returns>результат команды</returns>
        object SendCommand(Guid channelId, Guid analystPluginId, object command);
    }
}
