using System;
using System.Runtime.Serialization;
using Gardalor.Events;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Базовый класс для всех реализаций инициаторов</summary>
	[Serializable]
	[GardalorSerializable]
	public abstract class EventInitiator : IDescribable, IEquatable<EventInitiator>
	{
		//ID для системного инициатора события
		public static readonly Guid SystemInitiatorId = Guid.Empty;

		/// <summary>Реальный тип инициатора события</summary>
		[OptionalField]
		public readonly EventInitiatorTypes EventInitiatorType;

		/// <summary>Идентификатор инициатора события</summary>
		[OptionalField]
		public readonly Guid EventInitiatorId;

		/// <summary>Строка описания инициатора
		/// <para>Пример 1(CameraInitiator): devname[1] (IP: X.X.X.X; Id=xxx)</para>
		/// <para>Пример 2(UserInitiator): UserName (UserInitId=xxx)</para>
		/// <para>Пример 3 (SystemInitiator): System</para>
		/// </summary>
		public abstract EventTextDescription GetDescription(IToStringConverter converter);

		protected EventInitiator(EventInitiatorTypes eventInitiatorType, Guid eventInitiatorId)
		{
			EventInitiatorType = eventInitiatorType;
			EventInitiatorId = eventInitiatorId;
		}

		/// <summary>
		/// Показывает, что данный инициатор равен следующему инициатору <param name="other"></param>
		/// </summary>
		/// <param name="other">Инициатор для сравнения</param>
		public virtual bool Equals(EventInitiator other)
		{
			return other != null && EventInitiatorType.Equals(other.EventInitiatorType) && EventInitiatorId.Equals(other.EventInitiatorId);
		}
	}
}
