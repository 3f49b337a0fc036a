/*
 * A serializable, mutable holder for one stream's ONVIF choices: encoder token, resolution, GOV
 * range and frame-rate range. Each property reads and writes its private field directly, with no
 * validation or defaults, so each is null until assigned.
 */
using System;
using Gardalor.Config;
using Gardalor.Util;

namespace Gardalor.RealTimeFrameProviding
{
	[System.Serializable]
	[GardalorSerializable]
	public class OnvifSubParameters
	{
		private string _videoEncoderToken;
		private OnvifVideoSourceResolution _resolution;
		private IntRange _govRange;
		private IntRange _frameRateRange;

		public string VideoEncoderToken
		{
			get => _videoEncoderToken;
			set => _videoEncoderToken = value;
		}

		public OnvifVideoSourceResolution Resolution
		{
			get => _resolution;
			set => _resolution = value;
		}
		public IntRange GovRange
		{
			get => _govRange;
			set => _govRange = value;
		}
		public IntRange FrameRateRange
		{
			get => _frameRateRange;
			set => _frameRateRange = value;
		}
	}
}
