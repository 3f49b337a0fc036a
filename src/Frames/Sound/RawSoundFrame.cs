/*
 * Abstract base adding four integer format values to RawFrame. Each property is a plain get/set
 * over a private field with no validation, so any value, including negative ones, is accepted.
 * Subclass constructors fill them in; parameterless subclass constructors leave them all at 0.
 */
using System;

namespace Gardalor.Frames.Sound
{
    [Serializable]
    [GardalorSerializable]
    public abstract class RawSoundFrame : RawFrame
    {
        private int _bitsPerSample;
        private int _samplesRate;
        private int _channels;
        private int _bitrate;

        public int BitsPerSample
        {
            get { return _bitsPerSample; }
            set { _bitsPerSample = value; }
        }

        public int SamplesPerSecond
        {
            get { return _samplesRate; }
            set { _samplesRate = value; }
        }

        public int Channels
        {
            get { return _channels; }
            set { _channels = value; }
        }

        public int Bitrate
        {
            get { return _bitrate; }
            set { _bitrate = value; }
        }

        /// <summary>
        /// Protected, so only subclasses can create instances.
        /// </summary>
        protected RawSoundFrame()
        {
        }
    }
}
