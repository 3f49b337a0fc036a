/*
 * Describes a device's ONVIF abilities as public mutable fields: one video configuration per
 * format, plus audio, PTZ, channel count and alternative-stream flags.
 */
using System;
using Gardalor.Config;

namespace Gardalor.RealTimeFrameProviding
{
	[System.Serializable]
	[GardalorSerializable]
	public class OnvifDeviceCapabilities
	{
		public OnvifVideoConfiguration H264Configuration;
		public OnvifVideoConfiguration Mpeg4Configuration;
		public OnvifVideoConfiguration MjpegConfiguration;
		public bool AlternativeStreamInMultiChannelMode;
		public bool SupportsAudio;
		public bool SupportPtz;
		public int ChannelsCount;

		/// <summary>
		/// Only H264 and MPEG4_Part2 are matched explicitly. Any other format value falls through
		/// to MjpegConfiguration. A slot never assigned returns null.
		/// </summary>
		public OnvifVideoConfiguration GetVideoConfigurationByFormat(VideoStreamFormats format)
		{
			if (format == VideoStreamFormats.H264)
			{
				return H264Configuration;
			}
			else if (format == VideoStreamFormats.MPEG4_Part2)
			{
				return Mpeg4Configuration;
			}

			return MjpegConfiguration;
		}
	}
}
