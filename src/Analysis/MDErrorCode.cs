namespace Gardalor.Analysis
{
    /// <summary>
    /// Коды ошибок детектора движения
    /// </summary>
    public enum MDErrorCode
    {
        /// <summary>
        /// Успешно.
        /// </summary>
        SUCCESS = 0,
        
        /// <summary>
        /// Неправильный индекс.
        /// </summary>
        RES_INDEX_OUT_OF_RANGE = 1,
        
        /// <summary>
        /// Детектор не готов
        /// </summary>
        RES_DETECTOR_NOT_READY = 2,
        
        /// <summary>
        /// Неизвестная ошибка.
        /// </summary>
        RES_INTERNAL_ERROR = 4
    }
}
