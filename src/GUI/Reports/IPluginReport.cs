namespace Gardalor.GUI.Reports;

public interface IPluginReport : IReport
{
	bool Initialized
	{
		get;
		set;
	}

	bool ShowByDefault
	{
		get;
	}

	/// <summary>
	/// Процедура инициализации Report. Вызывается, когда плагин запущен.
	/// </summary>
	void Initialize(IPluginClientToolSet pluginClientReportSettings, IPluginReportSettings pluginReportSettings);
}
