using System.Collections.Generic;

namespace Gardalor
{
    /// <summary>
    /// Интерфейс объекта безопасности (папка структуры представления объектов\камер).
    /// </summary>
    public interface ISecObjectDescription : ISecObjectOrChanelDescription
    {
        /// <summary>
        /// Список каналов
        /// </summary>
        List<IChannelDescription> Channels { get; }
        
        /// <summary>
        /// Список дочерних папок
        /// </summary>
        List<ISecObjectDescription> ChildObject { get; }
    }
}
