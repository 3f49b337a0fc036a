/*
 * Immutable pair of integer width and height with value equality. The constructor throws for a
 * negative side, so every instance built through it has both sides at zero or above.
 */
using System;

namespace Gardalor
{
    public struct Int32Size:IEquatable<Int32Size>
    {
        public static readonly Int32Size Empty = new Int32Size(0, 0);

        public readonly int Width;
        public readonly int Height;

        /// <summary>
        /// True only for (0, 0); a size such as (0, 5) is not empty.
        /// </summary>
        public bool IsEmpty
        {
            get { return Equals(Empty); }
        }

        public Int32Size(int width, int height)
        {
            if (width < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(width));
            }
            if (height < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(height));
            }
            Width = width;
            Height = height;
        }
        
        public override string ToString()
        {
            return $"({Width},{Height})";
        }

        public bool Equals(Int32Size other)
        {
            return Width == other.Width && Height == other.Height;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Int32Size))
            {
                return false;
            }

            Int32Size size = (Int32Size)obj;
            return (Width == size.Width && Height == size.Height);
        }

        public override int GetHashCode()
        {
            // XOR of the two hashes makes (3, 5) and (5, 3) hash alike, and makes every square
            // hash to 0. Equality still tells them apart.
            return Width.GetHashCode() ^ Height.GetHashCode();
        }

        public static bool operator ==(Int32Size int32Size1, Int32Size int32Size2)
        {
            return (int32Size1.Width == int32Size2.Width &&
                    int32Size1.Height == int32Size2.Height);
        }

        public static bool operator !=(Int32Size int32Size1, Int32Size int32Size2)
        {
            // Written as the negation of ==: true when either side differs.
            return (
                int32Size1.Width != int32Size2.Width || 
                !(int32Size1.Height == int32Size2.Height));
        }
    }
}
