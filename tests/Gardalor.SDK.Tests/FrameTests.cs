/*
 * Checks frame value types: ImageData stride and deep copy, the FrameId byte round trip, size and
 * resolution equality, and the G.722.1 frame's bitrate rule.
 */
using System;
using Gardalor.Frames.Sound;
using Gardalor.IpDevices.Util;
using Gardalor.RealTimeFrameProviding;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class FrameTests
    {
        [Fact]
        public void ImageDataDerivesItsStrideAndCopiesDeeply()
        {
            // Without a given stride, 640 pixels at 24 bits per pixel take 1920 bytes per row, and
            // 2 rows make 3840 bytes. The copy is taken before Data[0] changes and must keep 0.
            var image = new ImageData(640, 2, DateTime.MinValue);
            var copy = ImageData.GetDeepCopy(image);

            image.Data[0] = 9;

            Assert.Equal((1920, 3840), (image.Stride, image.Data.Length));
            Assert.Equal((640, 2, 1920, 24), (copy.Width, copy.Height, copy.Stride, copy.BitsPerPixel));
            Assert.Equal(0, copy.Data[0]);
        }

        [Fact]
        public void AGivenStrideIsKeptAndEmptyIsZeroSized()
        {
            // 10 pixels at 32 bits need 40 bytes, yet the given stride of 64 is kept as it stands.
            var image = new ImageData(10, 1, new byte[64], DateTime.MinValue, 32, 64);

            Assert.Equal(64, image.Stride);
            Assert.Equal((0, 0, 0), (ImageData.Empty.Width, ImageData.Empty.Height, ImageData.Empty.Data.Length));
        }

        [Fact]
        public void AFrameIdIsReadBackFromAnOffset()
        {
            // NumInSeq is above 2147483647, so the round trip also checks the bits beyond 32. The
            // id is written at offset 4 to check that FromByteArray honours its offset.
            var id = new FrameId { SeqId = Guid.NewGuid(), NumInSeq = 123456789012 };
            var buffer = new byte[4 + FrameId.Len];
            Buffer.BlockCopy(id.ToByteArray(), 0, buffer, 4, FrameId.Len);
            var read = FrameId.Empty;

            read.FromByteArray(buffer, 4);

            Assert.True(read == id);
            Assert.False(read != id);
            Assert.NotEqual(new FrameId { SeqId = id.SeqId, NumInSeq = 1 }, id);
        }

        [Theory]
        [InlineData(-1, 2, "width")]
        [InlineData(2, -1, "height")]
        public void Int32SizeRejectsANegativeSide(int width, int height, string side)
        {
            // ParamName names the negative side, width or height.
            Assert.Equal(side, Assert.Throws<ArgumentOutOfRangeException>(() => new Int32Size(width, height)).ParamName);
        }

        [Fact]
        public void SizesAndResolutionsCompareByBothSides()
        {
            Assert.True(new Int32Size(3, 5) == new Int32Size(3, 5));
            Assert.True(new Int32Size(3, 5) != new Int32Size(3, 6));
            Assert.True(new Int32Size(3, 5) != new Int32Size(4, 5));
            Assert.True(new Int32Size(0, 0).IsEmpty);
            Assert.Equal(new Resolution(1920, 1080), new Resolution(1920, 1080));
            // Sides are compared in order, so 1920x1080 and 1080x1920 differ. GetSquare is 1920
            // times 1080, 2073600.
            Assert.NotEqual(new Resolution(1920, 1080), new Resolution(1080, 1920));
            Assert.Equal(2073600, new Resolution(1920, 1080).GetSquare());
        }

        [Fact]
        public void G7221FramesNeedAPositiveBitrate()
        {
            // A zero bitrate throws ArgumentException; a bitrate of 24000 is kept and gives a
            // granularity of 60.
            Assert.Throws<ArgumentException>(() => new RawG7221Frame(null, 16000, 0));
            Assert.Equal(24000, new RawG7221Frame(null, 16000, 24000).Bitrate);
            Assert.Equal(60, RawG7221Frame.Granularity(24000));
        }
    }
}
