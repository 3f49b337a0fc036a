/*
 * Abstract base for actions: Initialize stores the host, and the default RunAsync hands the
 * event's RawEvent to the synchronous Run and returns a completed task. This lets a subclass that
 * implements only Run still work through RunAsync. The host and both delegates are NonSerialized,
 * so after deserialization they are null until set again.
 */
using System;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace Gardalor.Action_
{
	/// <summary>
	/// Абстрактный класс, от которого наследуются все действия.
	/// </summary>
	[Serializable]
	[GardalorSerializable]
	public abstract class ExternalAction : IAction
	{
		/// <summary>
		/// Сервер действий. Раньше был RepDriverAction.ObjectModel.
		/// Предоставляет сервера управления.
		/// </summary>
		[NonSerialized]
		protected IActionHost ActionHost;

		[NonSerialized]
		[CanBeNull]
		public Gardalor.RealTimeFrameProviding.ExecuteCommandDelegate ExecuteCommand;

		[NonSerialized]
		public GenerateEventDelegate GenerateEvent;

		public abstract bool IsConfigurated { get; }

		public abstract string Description { get; }

		/// <summary>Run the action</summary>
		/// <param name='rawEvent'>The event that triggered the action.</param>
		[Obsolete("From 4.1, Use RunAsync with IArchiveEvent")]
		public abstract void Run(Gardalor.RealTimeFrameProviding.RawEvent rawEvent);

		/// <summary>
		/// Инициализация действия
		/// </summary>
		/// <param name="host">Сервер действий системы. Раньше был RepDriverAction.ObjectModel.
		/// Предоставляет сервера управления.</param>
		public virtual void Initialize(IActionHost host)
		{
			ActionHost = host;
		}

		/// <summary>
		/// Returns true unless a subclass overrides it.
		/// </summary>
		public virtual bool IsChannelIndependent => true;

		/// <summary>
		/// Запускает выполнение действия, созданного в PluginDevelopmentStudio.
		/// </summary>
		/// <param name="coreEvent"> событие, инициирующее выполнение действия </param>
		public virtual Task RunAsync(Gardalor.RealTimeFrameProviding.IArchiveEvent coreEvent)
		{
			// Run executes on the caller's thread before the task is returned, so its exceptions
			// are thrown directly instead of through the task.
			Run(coreEvent.RawEvent);

			return Task.CompletedTask;
		}
	}
}
