/*
 * The base for events. It stamps EventTime with the UTC time at construction. By default it
 * describes itself with empty text and reports no attachments. Subclasses may override both
 * virtual methods.
 */
using System;
using System.Runtime.Serialization;

namespace Gardalor.RealTimeFrameProviding
{
	[Serializable]
	[GardalorSerializable]
	public abstract class RawEvent : IDescribable
	{
		/// <summary>
		/// Deserialization does not run the constructor, so a stream without this field leaves
		/// EventTime at default(DateTime) and Comment null.
		/// </summary>
		[OptionalField]
		public DateTime EventTime;

		[OptionalField]
		public string Comment;

		protected RawEvent()
		{
			EventTime = DateTime.UtcNow;
		}

		public virtual Gardalor.Events.EventTextDescription GetDescription(IToStringConverter converter)
		{
			return new Gardalor.Events.EventTextDescription("");
		}

		public virtual object GetAttachments()
		{
			return null;
		}
	}
}
