using System;
using System.Collections.Generic;
using Gardalor.Archiving;
using Gardalor.GUI;
using Gardalor.RealTimeFrameProviding;
using Gardalor.Services;

namespace Gardalor
{
    /// <summary>
    /// Инструментарий клиента, передаваемый в клиентскую часть плагина
    /// </summary>
    public interface IPluginClientToolSet
    {
        /// <summary>
        /// Права пользователя
        /// </summary>
        IPluginClientRights PluginClientRights { get; }

        /// <summary>
        /// Клиентская конфигурация
        /// </summary>
        IClientCellConfig ClientCellConfig { get; }

        /// <summary>
        /// Для работы с конфигом сервера
        /// </summary>
        IPluginsConfigReader ConfigReader { get; }

        /// <summary>
        /// Для работы с данными архива событий
        /// </summary>
        IArchiveEventsReader ArchiveEventsReader { get; }

        IToStringConverter ToStringConverter { get; }

        /// <summary>
        /// Для запросов на изменение размера картинки
        /// </summary>
        IImageResizer ImageResizer { get; }

        /// <summary>
        /// Послать команду плагину аналитики на заданных каналах
        /// </summary>
        /// <param name="pluginId">ID плагина аналитики</param>
        /// <param name="channelsId">ID каналов</param>
        /// <param name="cmdObj">Команда</param>
        /// <returns>Результаты, сопоставленные по ID каналов</returns>
        Dictionary<Guid, object> SendChannelsCommand(Guid pluginId, List<Guid> channelsId, object cmdObj);

        /// <summary>
        /// Подписаться на события канала
        /// </summary>
        void SetEventsHandler(Guid subscrId, Guid channelId, EventsHandler eventsHandler);

        /// <summary>
        /// Сгенерировать событие на канале
        /// </summary>
        void GenerateEvent(Guid channelId, RawEvent rawEvent);

        IGuiScreensInteractionController InteractionController { get; }

        /// <summary>
        /// Папка с настройками клиента
        /// </summary>
        string ClientSettingsDirPath { get; }
    }

    /// <summary>
    /// Хранитель инструментария клиента
    /// </summary>
    public interface IPluginClientToolSetHolder : IService
    {
        IPluginClientToolSet PluginClientToolSet { get; set; }
    }
}
