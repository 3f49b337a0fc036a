using System.Collections.Generic;

namespace Gardalor.Analysis
{
    public interface IVideoAnalystClient
    {
        /// <summary>
        /// Вызывается при получении канальных настроек, например при редактировании в окне настроек, или получении настроек для actions,
        /// когда аналитик уже запущен для получения координат зон. Метод выполняется в потоке GUI.
        /// После вызова метода, в окне настроек канала будет вызван PluginControl.UpdateConfiguration()
        /// </summary>
        /// <param name="channel">GUID канала</param>
        /// <param name="settingsHost">окружение</param>
        /// <param name="settings">текущие настройки</param>
        /// <param name="decodingService">Сервис, через который можно получить декодированный кадр в формате BGR24.</param> 
        /// <param name="pluginClientToolSet">Инструментарий клиента</param> 
        /// <returns>новые настройки</returns>
        PluginSettings SetSettings(System.Guid channel, ISettingsHost settingsHost, 
            PluginSettings settings, object decodingService,
            IPluginClientToolSet pluginClientToolSet);
        
        /// <summary>
        /// Получить настройки по умолчанию
        /// </summary>
        /// <returns>Настройки по умолчанию</returns>
        PluginSettings GetDefaultSettings();

        /// <summary>
        /// Нужен ли плагину сервис, позволяющий получить декодированный на клиенте кадр
        /// </summary>
        bool NeedFrameDecodingService();
        
        List<VideoAnalystZone> GetZones(object channelSpecificSettings);
        
        object GetChannelSpecificSettingsCopy(object channelSpecificSettings);
    }
}
