namespace Gardalor
{
    public enum PreferableStreamTypes
    {
        /// <summary>
        /// (По умолчанию) Падает на поток: лучший MD => главный => лучший
        /// </summary>
        Auto = 0,

        /// <summary>
        /// Берет главный, если он есть, иначе лучший
        /// </summary>
        Max,

        /// <summary>
        /// Берет худший, если есть, иначе главный
        /// </summary>
        Min,

        /// <summary>
        /// Оптимальный поток
        /// </summary>
        Optima,

        /// <summary>
        /// Указываем конкретный Id потока (сервиса ICustomStreamService)
        /// </summary>
        RequiredStream,
    }
}
