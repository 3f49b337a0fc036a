using Gardalor.Analysis.VideoAnalysts;

namespace Gardalor.Analysis
{
    public interface IVideoAnalystBaseData
    {
        /// <summary>
        /// Состояние аналитика. Если есть в наличии (используемые плагины обязаны возвращать статус)
        /// </summary>
        AnalystStatusCodes BaseAnalystStatus { get; }
    }
}
