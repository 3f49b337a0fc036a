/*
 * Tests the binary form of a motion object index through a subclass whose routines simply hand
 * back a byte array. Serialize puts the 16-byte format id in front of the routine's data.
 * Deserialize compares that prefix with its own FormatId and then passes the remaining bytes to
 * DeserializeRoutine.
 */
using System;
using System.Linq;
using Gardalor.Analysis;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class MotionObjectIndexTests
    {
        /// <summary>
        /// The format id is passed in, so the same class can also act as a foreign format. Its
        /// members other than serialization do nothing of note.
        /// </summary>
        private class ColourIndex : MotionObjectIndex
        {
            public static readonly Guid Format = Guid.NewGuid();
            private readonly Guid _formatId;
            public byte[] Data;

            public ColourIndex(Guid formatId, params byte[] data)
            {
                _formatId = formatId;
                Data = data;
            }

            public override Guid FormatId => _formatId;
            protected override bool DeserializeRoutine(byte[] indexData) { Data = indexData; return true; }
            protected override byte[] SerializeRoutine() => Data;
            public override int CountPatternMatches(object searchParams, out float avgDist) { avgDist = 0; return 0; }
            public override PossibleClasses GetObjectClass() => default;
            public override int GetObjectSubClass() => 0;
        }

        [Fact]
        public void SerializeWritesTheFormatIdBeforeTheDataAndDeserializeReadsItBack()
        {
            var bytes = new ColourIndex(ColourIndex.Format, 1, 2, 3).Serialize();
            var read = new ColourIndex(ColourIndex.Format);

            Assert.Equal(ColourIndex.Format.ToByteArray().Concat(new byte[] { 1, 2, 3 }), bytes);
            Assert.True(read.Deserialize(bytes));
            Assert.Equal(new byte[] { 1, 2, 3 }, read.Data);
        }

        [Fact]
        public void AnEmptyFormatIdOrNoDataSerializesToNull()
        {
            // Serialize returns null when the format id is empty, and also when the routine gives
            // no bytes.
            Assert.Null(new ColourIndex(Guid.Empty, 1).Serialize());
            Assert.Null(new ColourIndex(ColourIndex.Format).Serialize());
        }

        [Fact]
        public void DeserializeRefusesNullShortAndForeignData()
        {
            var index = new ColourIndex(ColourIndex.Format);
            var foreign = new ColourIndex(Guid.NewGuid(), 1, 2).Serialize();

            Assert.False(index.Deserialize(null));
            // A buffer that holds only the id, with no data after it, is refused as too short.
            Assert.False(index.Deserialize(ColourIndex.Format.ToByteArray()));
            Assert.False(index.Deserialize(foreign));
        }
    }
}
