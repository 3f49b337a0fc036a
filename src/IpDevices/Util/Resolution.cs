/*
 * A serializable image size with value equality: two resolutions are equal when both width and
 * height match, and equal ones produce the same hash. GetSquare returns the pixel count, so 1920
 * by 1080 gives 2073600.
 */
using System;

namespace Gardalor.IpDevices.Util
{
    /// <summary>
    /// Описывает размер изображения
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class Resolution
    {
        /// <summary>
        /// Возвращает или задает ширину кадра
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// Возвращает или задает высоту кадра
        /// </summary>
        public int Height { get; set; }

        public Resolution()
        {            
        }

        public Resolution(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int GetSquare()
        {
            return Height*Width;
        }

        public override bool Equals(object obj)
        {
            var other = obj as Resolution;
            return other != null && Equals(other);
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so this computes (Width*397)^Height, which
            // moves the width bits away from the height bits before combining them.
            return Width*397 ^ Height;
        }

        private bool Equals(Resolution other)
        {
            return Width == other.Width && Height == other.Height;
        }
    }
}
