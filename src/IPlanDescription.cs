using System;

namespace Gardalor
{
    /// <summary>
    /// Интерфейс План/Схема объекта
    /// </summary>
    public interface IPlanDescription
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        Guid ImageId { get; }

        /// <summary>
        /// Имя
        /// <para>Заполняется в Configurator/Ресурсы/Планы/ПКМ по папке с планами/Свойства.</para>
        /// </summary>
        string Name { get; }
        
        /// <summary>
        /// Возвращает полный путь к изображению схемы объекта
        /// </summary>
        string GetFullPathToImage();

        [Obsolete("GetSource is deprecated. Don't use!")]
        object GetSource();
    }
}
