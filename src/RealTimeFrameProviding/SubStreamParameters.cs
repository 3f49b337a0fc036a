using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Gardalor.Config;
using Gardalor.IpDevices.Util;

namespace Gardalor.RealTimeFrameProviding
{
    /// <summary>
    /// Class defines the parameters for video stream
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class SubStreamParameters
    {
        private StreamTypes streamType;
        private VideoStreamFormats streamFormat;

        [Obsolete("VideoResolutions is deprecated in 04.07.2014")]
        [OptionalField]
        private VideoResolutions videoResolution;

        private string? additionalParams;
        private OnvifSubParameters? _onvifSubParameters;

        private bool isUsingCamFrameRateSetting = true;
        private int liveFrameRate = 10;
        private bool isUsingCamResolutionSetting = true;

        [OptionalField]
        private Resolution _videoResoultion = new Resolution(640, 480);

        private bool isUsingCamProfileSetting = true;
        private string profile = "";
        private bool isUsingCamCompressionSetting = true;
        private int compressionLevel = 5;

        [NonSerialized]
        private CompressionRangeValues compressionRange = new CompressionRangeValues();

        /// <summary>
        /// Default constructor. Deserialization only. Use constructor with arguments for other cases!!!
        /// </summary>
        private SubStreamParameters()
        {
        }

        /// <summary>
        /// Constructor initializes <see cref="StreamType"/>
        /// </summary>
        /// <param name="streamType"></param>
        public SubStreamParameters(StreamTypes streamType)
        {
            this.streamType = streamType;
        }

        /// <summary>
        /// Type of a stream
        /// </summary>
        public StreamTypes StreamType
        {
            get { return this.streamType; }
            set { this.streamType = value; }
        }

        /// <summary>
        /// Video stream format
        /// </summary>
        public VideoStreamFormats StreamFormat
        {
            get { return this.streamFormat; }
            set { this.streamFormat = value; }
        }

        /// <summary>
        /// true - frame rate settings uses from camera settings.
        /// false - uses the specified value <see cref="LiveFrameRate"/> 
        /// </summary>
        public bool IsUsingCamFrameRateSetting
        {
            get { return this.isUsingCamFrameRateSetting; }
            set { this.isUsingCamFrameRateSetting = value; }
        }

        /// <summary>
        /// Live stream frame rate, fps. Takes effect if <see cref="IsUsingCamFrameRateSetting"/> is false.
        /// </summary>
        public int LiveFrameRate
        {
            get { return this.liveFrameRate; }
            set { this.liveFrameRate = value; }
        }

        /// <summary>
        /// true - resolution settings uses from camera settings.
        /// false - uses the specified value <see cref="VideoResolution"/>
        /// </summary>
        public bool IsUsingCamResolutionSetting
        {
            get { return this.isUsingCamResolutionSetting; }
            set { this.isUsingCamResolutionSetting = value; }
        }

        public Resolution VideoResolution
        {
            get { return _videoResoultion; }
            set { _videoResoultion = value; }
        }

        /// <summary>
        /// true - profile settings uses from camera settings.
        /// false - uses the specified value <see cref="Profile"/>
        /// </summary>
        public bool IsUsingCamProfileSetting
        {
            get { return this.isUsingCamProfileSetting; }
            set { this.isUsingCamProfileSetting = value; }
        }

        /// <summary>
        /// Unique profile name defined by the camera. Takes effect if <see cref="IsUsingCamProfileSetting"/> is false.
        /// </summary>
        public string Profile
        {
            get { return this.profile; }
            set { this.profile = value; }
        }

        /// <summary>
        /// true - compression settings uses from camera settings.
        /// false - uses the specified value <see cref="CompressionLevel"/>
        /// </summary>
        public bool IsUsingCamCompressionSetting
        {
            get { return this.isUsingCamCompressionSetting; }
            set { this.isUsingCamCompressionSetting = value; }
        }

        /// <summary>
        /// Compression level of a video stream. Takes effect if <see cref="IsUsingCamCompressionSetting"/> is false.
        /// </summary>
        public int CompressionLevel
        {
            get { return this.compressionLevel; }
            set { this.compressionLevel = value; }
        }

        /// <summary>
        /// Camera compression range values
        /// </summary>
        public CompressionRangeValues CompressionRange
        {
            get { return this.compressionRange; }
        }

        /// <summary>
        /// Additional parameters for video stream
        /// </summary>
        public string? AdditionalParams
        {
            get { return this.additionalParams; }
            set { this.additionalParams = value; }
        }

        public OnvifSubParameters? OnvifSubParameters
        {
            get { return _onvifSubParameters; }
            set { _onvifSubParameters = value; }
        }

        [OnDeserialized]
        private void OnDeserializedMethod(StreamingContext context)
        {
            #pragma warning disable SYSLIB0050
            this.compressionRange = new CompressionRangeValues();
            #pragma warning restore SYSLIB0050
            if (!this.isUsingCamResolutionSetting && VideoResolution == null)
            {
                Match match =
                    Regex.Match(this.videoResolution.ToString(), @"(?<w>\d+)x(?<h>\d+)", RegexOptions.Compiled);
                if (match.Success)
                {
                    VideoResolution = new Resolution(int.Parse(match.Groups["w"].Value),
                        int.Parse(match.Groups["h"].Value));
                }
                else
                {
                    isUsingCamResolutionSetting = true;
                }
            }

            if (VideoResolution == null)
            {
                VideoResolution = new Resolution(640, 480);
            }

            if (Profile == null)
            {
                this.isUsingCamProfileSetting = true;
            }
        }
    }

    public class ArchiveSubStreamParameters
    {
        public DateTime StartTime;
        public double Speed;
        public bool? Forward;
        public DvrSearchMode DvrSearchMode;

        public ArchiveSubStreamParameters(
            DateTime startTime,
            DvrSearchMode dvrSearchMode,
            bool? forward,
            double speed)
        {
            this.StartTime = startTime;
            this.Forward = forward;
            this.Speed = speed;
            this.DvrSearchMode = dvrSearchMode;
        }
    }

    /// <summary>
    /// The class contains camera compression range values
    /// </summary>
    public class CompressionRangeValues
    {
        /// <summary>
        /// Minimum compression value
        /// </summary>
        public int MinValue = 0;

        /// <summary>
        /// Maximum compression value
        /// </summary>
        public int MaxValue = 10;
    }
}
