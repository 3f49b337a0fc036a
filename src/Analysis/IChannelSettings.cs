namespace Gardalor.Analysis
{
    /// <summary>
    /// Передача информации о канале в плагин
    /// </summary>
    public interface IChannelSettings
    {
        IChannelDescription ChannelSettings { get; }
        
        /// <summary>
        /// Информаци о хосте, на который залогинен плагин
        /// </summary>
        ISecObjectDescription HostSettings { get; }
    }
}
