/*
 * Subclass of the MJPEG frame. Both constructors set IsNMjpegFrame, so every instance starts with
 * the flag true.
 */
using System;

namespace Gardalor.Frames.Video
{
    [Serializable]
    [GardalorSerializable]
    public class RawNMJPEGFrame : RawMJPEGFrame
    {
        public RawNMJPEGFrame()
        {
            IsNMjpegFrame = true;
        }

        public RawNMJPEGFrame(IReferencedBytes undecodedRefData)
        {
            IsNMjpegFrame = true;
            this.UndecodedRefData = undecodedRefData;
        }
    }
}
