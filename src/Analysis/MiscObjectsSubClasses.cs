namespace Gardalor.Analysis
{
    /// <summary>
    /// Подклассы для класса Misc
    /// </summary>
    public enum MiscObjectsSubClasses
    {
        None = 0,
        
        /// <summary>
        /// Предмет
        /// </summary>
        Danger = 1,
        
        /// <summary>
        /// Сумка
        /// </summary>
        Bag = 2,

        /// <summary>
        /// Животное
        /// </summary>
        Animal = 3
    }
}
