namespace Gardalor.Analysis
{
    /// <summary>
    /// <para>Контейнер зависимостей по сервисам видео аналитики.</para>
    /// </summary>
    public interface IVideoAnalyticDependency : IService
    {
        /// <summary>
        /// Обертка на термохронику, чтобы была возможность получить температуру кадра
        /// </summary>
        ICameraAnalyticsProvider CameraAnalyticsProvider { get; }
    }
}
