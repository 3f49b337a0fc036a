using System;

#pragma warning disable CS0108
namespace Gardalor
{   
	/// <summary>
	/// Базовый интерфейс для работы с плагинами.
	/// </summary>
	public interface IPlugin
	{
		/// <summary>
		/// Идентификатор плагина
		/// </summary>
		Guid Id { get;}

		/// <summary>
		/// Имя плагина
		/// </summary>
		string Name { get;}

		/// <summary>
		/// Производитель плагина.
		/// </summary>
		string Manufacturer { get;}

		/// <summary>
		/// Метод инициализации плагина, вызывается при загрузке плагина.
		/// </summary>
		/// <param name="host">Интерфейс для доступа к основной системе</param>
		void Initialize(IPluginHost host);
	}
}
#pragma warning restore CS0108
