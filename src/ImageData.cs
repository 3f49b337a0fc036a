/*
 * Wraps one raw frame buffer with its size, capture time, pixel depth, row stride and a settable
 * FrameId.
 */
using System;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor
{
    public class ImageData
    {
        public int Width { get; }
        public int Height { get; }
        public byte[] Data { get; }
        public DateTime Timestamp { get; }

        public int Stride { get; }
        public int BitsPerPixel { get; }

        public FrameId FrameId { get; set; }

        public ImageData(int width, int height, byte[] data, System.DateTime timestamp, int bitsPerPixel = 24, int stride = 0)
        {
            Width = width;
            Height = height;
            Data = data;
            Timestamp = timestamp;

            BitsPerPixel = bitsPerPixel;
            // A stride of 0 or less means tightly packed rows: width times whole bytes per pixel.
            // For example, 640 pixels wide at 24 bits gives 1920. Integer division drops partial
            // bytes, so depths under 8 bits give 0.
            if (stride > 0)
            {
                Stride = stride;
            }
            else
            {
                Stride = width * (bitsPerPixel/ 8);
            }
        }

        /// <summary>
        /// Allocates a zeroed buffer of width times height times whole bytes per pixel. For
        /// example, 640 by 480 at 24 bits is 921,600 bytes.
        /// </summary>
        public ImageData(int width, int height, System.DateTime timeStamp, int bitPerPixel = 24, int stride = 0) :
            this(width, height, new byte[width * height * (bitPerPixel / 8)], timeStamp, bitPerPixel, stride) { }

        [Obsolete("Performs slow copying, do not use!")]
        public static ImageData GetDeepCopy(ImageData d)
        {
            byte[] data = new byte[d.Data.Length];
            Buffer.BlockCopy(d.Data, 0, data, 0, d.Data.Length);
            return new ImageData(d.Width, d.Height, data, d.Timestamp, d.BitsPerPixel, d.Stride);
        }

        public static ImageData Empty
        {
            // Each read builds a new zero-size instance with an empty buffer, so two reads are
            // never the same reference.
            get { return new ImageData(0, 0, DateTime.MinValue, 24, 0); }
        }
    }
}
