/*
 * Motion JPEG frame with a flag that distinguishes the subclass variant.
 */
using System;

namespace Gardalor.Frames.Video
{
    [Serializable]
    [GardalorSerializable]
    public class RawMJPEGFrame : RawVideoFrame
    {
        /// <summary>
        /// Defaults to false. RawNMJPEGFrame sets it to true, and the public setter can change it
        /// later.
        /// </summary>
        private bool _isNMjpegFrame;

        public bool IsNMjpegFrame
        {
            get
            {
                return this._isNMjpegFrame;
            }
            set
            {
                this._isNMjpegFrame = value;
            }
        }

        public RawMJPEGFrame()
        {
        }

        public RawMJPEGFrame(IReferencedBytes refBytes)
        {
            this.UndecodedRefData = refBytes;
        }
    }
}
