/*
 * Serializable header that accompanies a binary frame. It carries Usr and PwdH, the channel id,
 * the encoding format, a video flag, a dependency count, the stream type and audio codec
 * parameters. NumInSeq and SeqId have the same types as the two fields of FrameId and place the
 * frame within a sequence. Every value is stored by the constructor exactly as passed.
 */
using System;
using Gardalor.IpDevices;

namespace Gardalor.CloudProviding
{
    [Serializable]
    public class BinaryFrameHeader
    {
        public string Usr;
        public string PwdH;
        public Guid ChannelId;
        public string EncodingFormat;
        public int DependenciesCount;
        public bool IsVideoframe;
        public long NumInSeq;
        public Guid SeqId;
        public ChannelStreamTypes ChannelStreamType;
        public AudioCodecParameters AudioCodecParameters;

        public BinaryFrameHeader(string usr, string pwdH, Guid channelId, string encodingFormat, int dependenciesCount,
            bool isVideoframe, long numInSeq, Guid seqId, ChannelStreamTypes channelStreamType,
            AudioCodecParameters audioCodecParameters)
        {
            Usr = usr;
            PwdH = pwdH;
            ChannelId = channelId;
            EncodingFormat = encodingFormat;
            DependenciesCount = dependenciesCount;
            IsVideoframe = isVideoframe;
            NumInSeq = numInSeq;
            SeqId = seqId;
            ChannelStreamType = channelStreamType;
            AudioCodecParameters = audioCodecParameters;
        }
    }
}
