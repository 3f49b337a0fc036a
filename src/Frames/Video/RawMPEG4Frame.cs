using System;

namespace Gardalor.Frames.Video
{
    [Serializable]
    [GardalorSerializable]
    public abstract class RawMPEG4Frame : RawVideoFrame
    {
        protected RawMPEG4Frame()
        {
        }
    }

    [Serializable]
    [GardalorSerializable]
    public class RawMPEG4IFrame : RawMPEG4Frame
    {
        /// <summary>
        /// Public field holding the given array reference; the payload-only constructor leaves it
        /// null.
        /// </summary>
        public byte[] SpecInitData;

        public RawMPEG4IFrame()
        {
        }

        public RawMPEG4IFrame(IReferencedBytes refBytes)
        {
            this.UndecodedRefData = refBytes;
        }

        public RawMPEG4IFrame(IReferencedBytes refBytes, byte[] specInitData)
        {
            this.UndecodedRefData = refBytes;
            this.SpecInitData = specInitData;
        }
    }

    [Serializable]
    [GardalorSerializable]
    public class RawMPEG4PFrame : RawMPEG4Frame
    {
        public RawMPEG4PFrame()
        {
        }

        public RawMPEG4PFrame(IReferencedBytes refBytes)
        {
            this.UndecodedRefData = refBytes;
        }
    }
}
