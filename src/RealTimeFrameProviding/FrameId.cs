/*
 * Identifies a frame by a sequence Guid and a position number within that sequence, and converts
 * to and from a fixed 24-byte layout. Two ids are equal only when both fields match. Empty returns
 * the struct's default value.
 */
using System;
using System.Threading;

namespace Gardalor.RealTimeFrameProviding
{
    [Serializable]
    [GardalorSerializable]
    public struct FrameId
    {
        public Guid SeqId;

        public long NumInSeq;

        public const int Len = 24;

        public byte[] ToByteArray()
        {
            byte[] bytes = new byte[Len];

            // Bytes 0-7 hold NumInSeq in the machine byte order that BitConverter uses, and bytes
            // 8-23 hold the Guid's byte form, 24 bytes in all as given by Len.
            Buffer.BlockCopy(BitConverter.GetBytes(this.NumInSeq), 0, bytes, 0, 8);
            Buffer.BlockCopy(this.SeqId.ToByteArray(), 0, bytes, 8, 16);

            return bytes;
        }

        /// <summary>
        /// Reverses ToByteArray starting at offset, so bytes needs at least offset + 24 elements;
        /// the struct is changed in place, so calling this on a copy leaves the original untouched.
        /// </summary>
        public void FromByteArray(byte[] bytes, int offset)
        {
            this.NumInSeq = BitConverter.ToInt64(bytes, offset);

            // Reuses a per-thread 16-byte buffer rather than allocating one per call; each thread
            // has its own buffer, and the Guid is built from it before any later call overwrites
            // it.
            Buffer.BlockCopy(bytes, offset + 8, ThreadLocalGuidBytes.Value, 0, 16);
            this.SeqId = new Guid(ThreadLocalGuidBytes.Value);
        }

        private static readonly ThreadLocal<byte[]> ThreadLocalGuidBytes = new ThreadLocal<byte[]>(delegate ()
        {
            return new byte[16];
        });

        public static FrameId Empty
        {
            get
            {
                return new FrameId();
            }
        }

        public bool Equals(FrameId comparedId)
        {
            return this.SeqId.Equals(comparedId.SeqId) && this.NumInSeq == comparedId.NumInSeq;

        }

        public override bool Equals(object obj)
        {
            if (!(obj is FrameId))
            {
                return false;
            }
            FrameId fId = (FrameId)obj;
            return Equals(fId);
        }

        public static bool operator ==(FrameId fr1, FrameId fr2)
        {
            return fr1.Equals(fr2);
        }

        public static bool operator !=(FrameId fr1, FrameId fr2)
        {
            return !(fr1 == fr2);
        }

        public override int GetHashCode()
        {
            return 0;
        }
    }
}
