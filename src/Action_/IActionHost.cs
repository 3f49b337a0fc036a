using System;
using System.Collections.Generic;
using Gardalor.Archiving;

namespace Gardalor.Action_
{
    /// <summary>
    /// Хост плагина.
    /// </summary>
    public interface IActionHost
    {
        /// <summary>
        /// Получить описание канала по видеопотоку и тревожному событию. 
        /// </summary>
        /// <returns>Описание канала</returns>
        RawChannelInfo GetChannelInfo();

        /// <summary>
        /// Сохранить состояние плагина
        /// </summary>
        /// <param name="id">Уникальный идентификатор состояния плагина</param>
        /// <param name="obj">Состояние плагина, сериализуемый объект</param>
        void SaveObject(Guid id, object obj);

        /// <summary>
        /// Получить состояние плагина
        /// </summary>
        /// <param name="id">Уникальный идентификатор состояния плагина</param>
        /// <returns>Состояние плагина, сериализуемый объект</returns>
        object GetObject(Guid id);

        /// <summary>
        /// Послать команду плагину аналитики
        /// </summary>
        /// <param name="pluginId">ID плагина аналитики</param>
        /// <param name="channelsIds">ID каналов</param>
        /// <param name="command">Команда</param>
        /// <returns>Полученный от плагина результат, десериализованный из JSON, сопоставленный по ID каналов</returns>
        Dictionary<Guid, object> SendCommandToPlugin(Guid pluginId, List<Guid> channelsIds, object command);

        /// <summary>
        /// Получить настройки внешней системы (плагина)
        /// </summary>
        /// <param name="eventProcId">ID плагина</param>
        /// <returns>Настройки внешней системы (плагина)</returns>
        PluginSettings GetExternalSystemSettings(Guid eventProcId);
    }
}
