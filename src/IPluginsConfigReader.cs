using System;
using System.Collections.Generic;
using Gardalor.Config;

namespace Gardalor
{
    /// <summary>
    /// Интерфейс для получения конфигурации
    /// </summary>
    public interface IPluginsConfigReader
    {
        bool ConfigExists { get; }

        /// <summary>
        /// Получить конфигурацию глобальных настроек плагина
        /// </summary>
        /// <param name="pluginId">Guid плагина</param>
        /// <returns>Конфигурация</returns>
        object FindGeneralPluginSettings(Guid pluginId);

        /// <summary>
        /// Проверить наличие канала с таким идентификатором
        /// </summary>
        bool IsChannelExist(Guid channelId);

        /// <summary>
        /// Получить полную готовую конфигурацию плагина, где будут смерджены правила наследования
        /// </summary>
        /// <param name="pluginId">Guid плагина</param>
        /// <param name="channelId">Guid канала</param>
        /// <returns>Скомпонованная конфигурация по Channel</returns>
        PluginSettings GetFullPluginSettingsForChannel(Guid pluginId, Guid channelId);

        /// <summary>
        /// Получить описание канала по идентификатору
        /// </summary>
        /// <param name="channelGuid">Идентификатор канала. Доступные в текущий момент по быстрому можно получить с помощью
        /// <code>ClientConnection.Instance.Config.AllChannelsDescriptions;</code></param>
        /// <returns>Локальное описание канала</returns>
        IChannelDescription FindChannel(Guid channelGuid);

        /// <summary>
        /// Узнать идентификатор сервера, транслирующего заданный канал 
        /// </summary>
        /// <param name="channelId">Идентификатор отобранного канала. Соответствует назначению этого канала в конфигурации System</param>
        /// <returns>Идентификатор сервера в конфигурации System</returns>
        /// <exception cref="Exception">Канал не найден</exception>
        Guid GetServerIdByChannel(Guid channelId);

        /// <summary>
        /// Узнать имя сервера с его идентификатором 
        /// </summary>
        /// <param name="serverId">Идентификатор сервера. Соответствует назначению этого сервера в конфигурации System</param>
        /// <returns>Имя сервера</returns>
        /// <exception cref="Exception">Сервер не найден</exception>
        String GetServerName(Guid serverId);

        /// <summary>
        /// Узнать идентификатор подсистемы, в состав которой входит заданный сервер 
        /// </summary>
        /// <param name="serverId">Идентификатор сервера в конфигурации System</param>
        /// <returns>Идентификатор подсистемы в конфигурации System</returns>
        /// <exception cref="Exception">Сервер не найден</exception>
        Guid GetSystemIdByServer(Guid serverId);

        /// <summary>
        /// Узнать имя подсистемы с заданным ее идентификатором
        /// </summary>
        /// <param name="systemId">Идентификатор подсистемы. Соответсвует назначению этой подситемы в конфигурации</param>
        /// <returns>Имя подсистемы</returns>
        /// <exception cref="Exception">Подсистема не найдена</exception>
        String GetSystemName(Guid systemId);
        
        /// <summary>
        /// Получить список всех локальных каналов
        /// </summary>
        /// <returns>список всех локальных каналов</returns>
        IEnumerable<IChannelDescription> GetChannels();

        /// <summary>
        /// Получить список всех локальных каналов
        /// </summary>
        /// <returns>список всех локальных каналов</returns>
        IEnumerable<IChannelDescription> GetCurrentServerChannels();

        /// <summary>
        /// Список локальных планов объектов
        /// </summary>
        /// <returns>список локальных планов объектов</returns>
        IEnumerable<IPlanDescription> GetPlans();

        /// <summary>
        /// Список локальных объеков
        /// </summary>
        /// <returns>список локальных объеков</returns>
        IEnumerable<ISecObjectDescription> GetSecObjects();

        /// <summary>
        /// Получить параметры подключения к БД хранилища событий
        /// </summary>
        DatabaseConfig GetDatabaseConfig(ArchiveDatabaseType dbType = ArchiveDatabaseType.Firebird);

        ISecObjectDescription RootSecObjectDescription { get; }
    }
}
