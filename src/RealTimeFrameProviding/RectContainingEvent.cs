/*
 * An event base that stores a rectangle as four public double fields. Each is exposed to the HTTP
 * API and ordered 0 to 3 for saving and scenarios. Rect builds a new System.Windows.Rect from the
 * fields on every read and splits one into them on write.
 */
using System;
using System.Windows;

namespace Gardalor.RealTimeFrameProviding
{
	[Serializable]
	[GardalorSerializable]
	public abstract class RectContainingEvent : RawEvent, IRectContainingEvent
	{
		/// <summary>
		/// In the HTTP API, X goes out under the name Left and Y under Top. Width and Height keep
		/// their field names.
		/// </summary>
		[EventFieldIsUsedInHttpApi("Left")]
		[EventFieldSaveableOrScenariesUsable(0, indexable: false)]
		public double X;
		[EventFieldIsUsedInHttpApi("Top")]
		[EventFieldSaveableOrScenariesUsable(1, indexable: false)]
		public double Y;
		[EventFieldIsUsedInHttpApi]
		[EventFieldSaveableOrScenariesUsable(2, indexable: false)]
		public double Width;
		[EventFieldIsUsedInHttpApi]
		[EventFieldSaveableOrScenariesUsable(3, indexable: false)]
		public double Height;

		public Rect Rect
		{
			// The Rect constructor throws if Width or Height is negative, so a negative value
			// assigned straight to the fields makes this getter fail.
			get { return new Rect(X, Y, Width, Height); }
			set
			{
				X = value.X;
				Y = value.Y;
				Width = value.Width;
				Height = value.Height;
			}
		}

		public double Top => Rect.Y;
		public double Left => Rect.X;
		/// <summary>
		/// Explicit implementations, because the public fields already use the names Width and
		/// Height. They return the same values by going through Rect.
		/// </summary>
		double IRectContainingEvent.Width => Rect.Width;
		double IRectContainingEvent.Height => Rect.Height;
	}
}
