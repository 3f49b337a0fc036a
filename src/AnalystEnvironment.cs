using System.Collections.Generic;
using Gardalor.Config;
using Gardalor.Analysis;

namespace Gardalor
{
    /// <summary>
    /// Окружение аналитика. Аналитики используют этот класс для передачи внешниму миру
    /// информации о своем интерфейсе.
    /// </summary>
    public struct AnalystEnvironment
    {
        /// <summary>
        /// Зоны, рисуемые поверх картинки аналитиком.
        /// </summary>
        public List<MDZone> mdZones;

        /// <summary>
        /// Описание перспективы для камеры.
        /// Объекты этого типа обязательно нужно сериализовать с помощью атрибута SerilalizableObject
        /// в Gardalor.Analysis.BasePerspectiveInitialiseSettings. Для передачи перспективы за пределы
        /// сервера в JSON
        /// </summary>
        public BasePerspectiveInitialiseSettings perspectiveSettings;

        /// <summary>
        /// Произвольная информация, передаваемая внешнему миру.
        /// </summary>
        public object AnalystMiscData;

        /// <summary>
        /// Роль сервера
        /// </summary>
        public ServerRole ServerRole;
    }
}
