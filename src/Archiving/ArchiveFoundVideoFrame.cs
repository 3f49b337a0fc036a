/*
 * Holds one archive frame as raw bytes with its width, height, stride, a numeric format code and
 * an optional frame time; every field is readonly and set once by the constructor, and the byte
 * array is kept as passed.
 */
using System;

namespace Gardalor.Archiving
{
    [Serializable]
    [GardalorSerializable]
    public class ArchiveFoundVideoFrame
    {
        public readonly int Width;
        public readonly int Height;
        public readonly int Stride;
        public readonly int Format;
        public readonly byte[] Bytes;
        public readonly DateTime? FrameTime;

        public ArchiveFoundVideoFrame(int width, int height, int stride, int format, byte[] bytes, DateTime? frameTime)
        {
            this.Width = width;
            this.Height = height;
            this.Stride = stride;
            this.Format = format;
            this.Bytes = bytes;
            this.FrameTime = frameTime;
        }
    }
}
