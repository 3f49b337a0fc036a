using Gardalor.GUI.Reports;
using System;

namespace Gardalor.GUI;

/// <summary>
/// Контроллер управления показа окон и вызова вьювера фулл скрин
/// </summary>
public interface IGuiScreensInteractionController
{
    /// <summary>
    /// Контроллер фулл скрина, создаваемый автоматически для OneChannelViewGridCell-ов
    /// </summary>
    IFullScreenController GridCellFullScreenController { get; }

    void OpenReports(Guid pluginId, IPluginReportSettings pluginReportSettings);

    /// <summary>
    /// Вызов меню экспорта архива
    /// </summary>
    /// <param name="exportUtcTime">Время выгрузки</param>
    void ExportArchive(DateTime exportUtcTime, Guid selectedChannelId);


    /// <summary>
    /// Создает экземпляр <see cref="IFullScreenController"/>
    /// </summary>
    /// <param name="fullScreenContainerContentControl">Конрейнер фулл скрина, являеющийся наследником ContentControl</param>
    IFullScreenController CreateFullScreenController(object fullScreenContainerContentControl);
}
