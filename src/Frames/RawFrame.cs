/*
 * Base of every raw frame: a public timestamp plus a reference to the still-undecoded payload
 * bytes.
 */
using System;

namespace Gardalor.Frames
{
    [Serializable]
    [GardalorSerializable]
    public abstract class RawFrame
    {
        public DateTime TimeStamp;

        /// <summary>
        /// NonSerialized, so standard [Serializable] formatting skips the payload, which then reads
        /// as null.
        /// </summary>
        [NonSerialized]
        private IReferencedBytes _refData;

        public IReferencedBytes UndecodedRefData
        {
            get { return _refData; }
            set { _refData = value; }
        }
    }
}
