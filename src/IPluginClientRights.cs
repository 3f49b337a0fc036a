/*
 * Boolean permission flags that a plugin client can check before offering features.
 */
namespace Gardalor
{
    /// <summary>
    /// Интерфейс, определяющий права пользователя
    /// </summary>
    public interface IPluginClientRights
    {
        /// <summary>
        /// Each flag is read-only for the plugin.
        /// </summary>
        bool CanAccessEditingAnalystPluginsInClient { get; }
        bool CanUseDatabase { get; }
        bool CanUseReports { get; }
        bool CanEditParkingZoneCount { get; }
    }
}
