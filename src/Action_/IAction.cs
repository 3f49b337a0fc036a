using System.ComponentModel;

namespace Gardalor.Action_
{
    /// <summary>
    /// Интерфейс для создания плагинов действий с внешним миром.
    /// </summary>
    public interface IAction
    {
        /// <summary>
        /// Инициализация плагина.
        /// Выполняется при старте сервера.
        /// </summary>
        /// <param name="host">Хост</param>
        void Initialize(IActionHost host);

        /// <summary>
        /// Было ли плагин сконфигурирован после создания. 
        /// Если в конфигурации задана необходимость конфигурирования, 
        /// но плагин не сконфигурирован, то плагин вызвать не удастся.
        /// </summary>
        bool IsConfigurated { get; }

        /// <summary>
        /// Описание плагина.
        /// </summary>
        string Description { get; }
        
        /// <summary>
        /// Не зависящий от поступившего канала
        /// </summary>
        bool IsChannelIndependent { get; }
    }
}
