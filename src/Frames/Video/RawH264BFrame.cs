using System;

namespace Gardalor.Frames.Video
{
    [Serializable]
    [GardalorSerializable]
    public class RawH264BFrame : RawH264Frame
    {
        public RawH264BFrame()
        {
        }

        public RawH264BFrame(IReferencedBytes refBytes)
        {
            this.UndecodedRefData = refBytes;
        }
    }

    /// <summary>
    /// Adds nothing to RawVideoFrame; it serves as the common type for every H.264 frame.
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public abstract class RawH264Frame : RawVideoFrame
    {
        protected RawH264Frame()
        {
        }
    }

    [Serializable]
    [GardalorSerializable]
    public class RawH264IFrame : RawH264Frame
    {
        /// <summary>
        /// Public field that stores the caller's array reference as is; it is null when the
        /// payload-only constructor is used.
        /// </summary>
        public byte[] SpecInitData;

        public RawH264IFrame()
        {
        }

        /// <summary>
        /// Leaves SpecInitData null.
        /// </summary>
        public RawH264IFrame(IReferencedBytes refBytes)
        {
            this.UndecodedRefData = refBytes;
        }

        public RawH264IFrame(IReferencedBytes refBytes, byte[] specInitData)
        {
            this.UndecodedRefData = refBytes;
            this.SpecInitData = specInitData;
        }
    }

    [Serializable]
    [GardalorSerializable]
    public class RawH264PFrame : RawH264Frame
    {
        public RawH264PFrame()
        {
        }

        public RawH264PFrame(IReferencedBytes refBytes)
        {
            this.UndecodedRefData = refBytes;
        }
    }
}
