using System;

namespace Gardalor.Frames.Video
{
    [Serializable]
    [GardalorSerializable]
    public abstract class RawMxPegFrame : RawVideoFrame
    {
        protected RawMxPegFrame()
        {
        }
    }

    [Serializable]
    [GardalorSerializable]
    public class RawMxPegIFrame : RawMxPegFrame
    {
        public RawMxPegIFrame()
        {
        }

        public RawMxPegIFrame(IReferencedBytes refBytes)
        {
            // Only this overload sets UndecodedRefData; the parameterless constructor leaves it as
            // the base class sets it.
            this.UndecodedRefData = refBytes;
        }
    }

    [Serializable]
    [GardalorSerializable]
    public class RawMxPegPFrame : RawMxPegFrame
    {
        public RawMxPegPFrame()
        {
        }

        public RawMxPegPFrame(IReferencedBytes refBytes)
        {
            this.UndecodedRefData = refBytes;
        }
    }
}
