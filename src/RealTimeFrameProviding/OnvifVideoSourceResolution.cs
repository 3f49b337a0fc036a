/*
 * A mutable width and height pair. For example, width 1920 and height 1080 print as "1920 x 1080".
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	[System.Serializable]
	[GardalorSerializable]
	public class OnvifVideoSourceResolution
	{
		public OnvifVideoSourceResolution(int width, int height)
		{
			Wdith = width;
			Height = height;
		}

		public int Wdith { get; set; }
		public int Height { get; set; }

		public override string ToString()
		{
			return $"{Wdith} x {Height}";
		}
	}
}
