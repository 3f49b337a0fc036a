using System;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>
	/// Интерфейс, который должны реализовывать обработчики
	/// событий, получаемых от камер и других устройств
	/// </summary>
	public abstract class EventProcessor : IDisposable
	{
		public Action_.GenerateEventDelegate GenerateEvent;
		public ExecuteCommandExDelegate ExecuteCommandSync;
		public ReceiveEventDelegate OnChannelEventReceived;

		/// <summary>
		/// Инициализация модуля, осуществляемая перед запуском
		/// </summary>
		/// <param name="settings">настройки модуля (их получение необходимо реализовать через вызов handler.ExecuteCommandSync(new GetSettingsCommand(this), out settings);</param>
		public abstract void Initialize(PluginSettings settings);

		/// <summary>
		/// Обновление параметров работы модуля
		/// </summary>
		/// <param name="settings">новые настройки модуля</param>
		public abstract PluginSettings SetSettings(PluginSettings settings);

		/// <summary>
		/// Корректное завершение работы модуля. должен быть остановлен любой вспомогательный processing
		/// </summary>
		public abstract void Dispose();
	}
}
