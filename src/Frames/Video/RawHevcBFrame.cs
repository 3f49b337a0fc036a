using System;

namespace Gardalor.Frames.Video
{
    [Serializable]
    [GardalorSerializable]
    public class RawHevcBFrame : RawHevcFrame
    {
        public RawHevcBFrame()
        {
        }

        public RawHevcBFrame(IReferencedBytes refBytes)
        {
            this.UndecodedRefData = refBytes;
        }
    }

    /// <summary>
    /// Adds nothing to RawVideoFrame; it serves as the common type for every HEVC frame.
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public abstract class RawHevcFrame : RawVideoFrame
    {
        protected RawHevcFrame()
        {
        }
    }

    [Serializable]
    [GardalorSerializable]
    public class RawHevcIFrame : RawHevcFrame
    {
        public byte[] SpecInitData;

        public RawHevcIFrame()
        {
        }

        public RawHevcIFrame(IReferencedBytes refBytes, byte[] specInitData)
        {
            this.UndecodedRefData = refBytes;
            this.SpecInitData = specInitData;
        }
    }

    [Serializable]
    [GardalorSerializable]
    public class RawHevcPFrame : RawHevcFrame
    {
        public RawHevcPFrame()
        {
        }

        public RawHevcPFrame(IReferencedBytes refBytes)
        {
            this.UndecodedRefData = refBytes;
        }
    }
}
