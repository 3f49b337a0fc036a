/*
 * GSM AMR frame with fixed 8000 Hz, 16-bit mono format and no Granularity method.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public class RawGSMAMRFrame : RawSoundFrame
    {
        public RawGSMAMRFrame()
        {
        }

        public RawGSMAMRFrame(IReferencedBytes refBytes)
        {
            UndecodedRefData = refBytes;
            SamplesPerSecond = 8000;
            BitsPerSample = 16;
            Channels = 1;
            // Explicitly 0, so this frame reports no bitrate.
            Bitrate = 0;
        }
    }
}
