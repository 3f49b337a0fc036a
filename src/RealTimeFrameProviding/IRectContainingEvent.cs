using System.Windows;

namespace Gardalor.RealTimeFrameProviding
{
	/// <summary>Это интерфейс для возможности передачи значения Rect без знания о конкретном типе события.</summary>
	public interface IRectContainingEvent
	{
		Rect Rect { get; }

		double Top => Rect.Y;
		double Left => Rect.X;
		double Width => Rect.Width;
		double Height => Rect.Height;
	}
}
