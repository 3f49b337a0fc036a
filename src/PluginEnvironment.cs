namespace Gardalor
{
    /// <summary>
    /// Окружение плагина. Плагины используют этот класс для передачи внешниму миру информации о своем интерфейсе.
    /// Также это способ передачи презентации компонентам, определяющих логику работы плагина
    /// </summary>
    public struct PluginEnvironment
    {
        public PluginSettings pluginSettings;

        /// <summary>
        /// настройки аналистики
        /// </summary>
        public AnalystEnvironment channelSettings;
    }
    
    public struct PluginSettings
    {
        public object channelSpecificSettings;
        
        public object generalSettings;
    }
}
