/*
 * Holds the ONVIF frame-rate and GOV-length ranges for one video format, plus encoder resolutions
 * grouped by encoder token.
 */
using System;
using System.Collections.Generic;
using Gardalor.Util;

namespace Gardalor.RealTimeFrameProviding
{
	[System.Serializable]
	[GardalorSerializable]
	public class OnvifVideoConfiguration
	{
		/// <summary>
		/// This and GovLengthRange stay null until assigned. Only the resolution map starts
		/// initialized, as an empty map.
		/// </summary>
		public IntRange FrameRateRange;

		public IntRange GovLengthRange;

		/// <summary>Ключ - это Token конфигурации кодера из профиля</summary>
		public Dictionary<string, List<OnvifVideoSourceResolution>> VideoEncoderResolutionsMap = new Dictionary<string, List<OnvifVideoSourceResolution>>();
	}
}
