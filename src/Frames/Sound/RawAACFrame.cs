/*
 * AAC sound frame that adds the AAC profile to the format fields inherited from RawSoundFrame.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawAACFrame : RawSoundFrame
    {
        private AACProfile _profile;

        public RawAACFrame()
        {
        }

        /// <summary>
        /// Sets the payload, the profile and all four inherited format values; the parameterless
        /// constructor leaves every one at its default.
        /// </summary>
        public RawAACFrame(IReferencedBytes refBytes, AACProfile profile, int samplesrate, int bitspersample, int channels, int bitrate)
        {
            _profile = profile;
            UndecodedRefData = refBytes;
            SamplesPerSecond = samplesrate;
            BitsPerSample = bitspersample;
            Channels = channels;
            Bitrate = bitrate;
        }

        public AACProfile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }
    }
}
