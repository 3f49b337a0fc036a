using System;

namespace Gardalor.GUI.Reports;

public interface IReport : IService, IDisposable
{
    Guid PluginId { get; }

    string ButtonReportText { get; }

    event Action SuccesCompleted;

    event Action<string> ExeptionOccured;

    event Action ReportOngoing;

    event Action<double> ProgressChanged;

    event Action DatabaseChanged;

    //Вызырется при нажатии на кнопку Export на панести управления отчетом
    event Action SettingsChanged;

    /// <summary>
    /// Надо ли делать автоматическое построение отчета при открытии этого отчета
    /// Если нет - будет выводиться сообщение вида "Для построении отчета нажмите кнопку Построить отчет"
    /// </summary>
    bool IsAutoBuildReportAtStartup { get; }

    /// <summary>
    /// Надо ли отключать прокрутку контента.
    /// В тех случаях когда надо показать контрол на все доступное окно, обычно прокрутку надо отключать 
    /// </summary>
    bool IsReportContentScrollDisabled { get; }

    object GetSettingsControl();

    /// <summary>
    /// Графический интерфейс, в котором отображается результат
    /// </summary>
    object GetPresentationControl();

    void BuildReport();

    void CancelReportBuilding();
}
