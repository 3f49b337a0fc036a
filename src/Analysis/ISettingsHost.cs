namespace Gardalor.Analysis
{
    /// <summary>
    /// Хост плагина, который установлен в панели настроек
    /// </summary>
    public interface ISettingsHost
    {
        void SetFramesHandler(OnFrameReceivedHandler handler);

        /// <param name="cmdObject">Сериализуемый объект действия или темплейт действия из "Add method call"</param>
        object GetAdditionalInfoFromServer(object cmdObject = null);
        IChannelSettings GetChannelSettingsInfo();
        
        /// <summary>
        /// Общие настройки, сделанные в UI плагина
        /// </summary>
        object CommonConfig { get; }
        
        string ServerUrl { get; }
        
        System.Guid ServerId { get; }
        
        string UserName { get; }
        
        string PassHash { get; }
    }
}
