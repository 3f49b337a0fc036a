/*
 * Tests motion objects, which are pixel lists describing one moving blob inside a map, and the
 * copies made of motion maps and background images. A blob's bounds, rectangle and relative
 * response are derived from its pixel coordinates and the map size given to its constructor. When
 * a description is attached, its own rectangle is used instead.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Gardalor.Analysis;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class MotionMapTests
    {
        /// <summary>
        /// Clone returns a new instance, so a copied motion object's description can be told from
        /// the original by reference.
        /// </summary>
        private class Description : IMotionObjectDescription
        {
            public Rect ObjectRect { get; set; }
            public MotionObjectIndex Index => null;
            public Guid Id { get; } = Guid.NewGuid();
            public DateTime FrameTimeUtc => DateTime.MinValue;
            public IMotionObjectDescription Clone() => new Description { ObjectRect = ObjectRect };
        }

        /// <summary>
        /// Three pixels, (5,4), (3,6) and (7,2), paired by position, in a map 20 wide and 10 high.
        /// </summary>
        private static MotionObject Blob() => new MotionObject(new short[] { 5, 3, 7 }, new short[] { 4, 6, 2 }, 20, 10);

        [Fact]
        public void AMotionObjectIsBoundedByItsPixels()
        {
            var blob = Blob();

            Assert.Equal((3, 7, 2, 6), (blob.MinX, blob.MaxX, blob.MinY, blob.MaxY));
            // Width and height count pixels inclusively: 7-3+1 = 5 and 6-2+1 = 5.
            Assert.Equal(new Rect(3, 2, 5, 5), blob.GetRect());
            Assert.True(blob.HasMotionPixel(3, 6));
            // (3,4) lies inside the bounds but is not one of the pixels, so the check is made per
            // pixel, not per rectangle.
            Assert.False(blob.HasMotionPixel(3, 4));
        }

        [Fact]
        public void MismatchedOrEmptyPixelArraysThrow()
        {
            Assert.Throws<Exception>(() => new MotionObject(new short[] { 1 }, new short[] { 1, 2 }, 20, 10));
            Assert.Throws<Exception>(() => new MotionObject(new short[0], new short[0], 20, 10));
        }

        [Fact]
        public void AddMotionPixelsWidensTheBounds()
        {
            var blob = Blob();

            blob.AddMotionPixels(new short[] { 1, 9 }, new short[] { 8, 1 });

            Assert.Equal((1, 9, 1, 8, 5), (blob.MinX, blob.MaxX, blob.MinY, blob.MaxY, blob.ObjectPixelsCount));
            Assert.True(blob.HasMotionPixel(9, 1));
        }

        [Fact]
        public void TheRelativeResponseComesFromThePixelsOrFromTheDescription()
        {
            var blob = Blob();
            // Without a description, the pixel rectangle is divided by the map size: x is 3/20, y
            // is 2/10, width is 5/20 and height is 5/10.
            Assert.Equal(new Rect(3 / 20.0, 2 / 10.0, 5 / 20.0, 5 / 10.0), blob.GetRelativeResponse());

            blob.ObjectDescription = new Description { ObjectRect = new Rect(0.1, 0.2, 0.3, 0.4) };
            Assert.Equal(new Rect(0.1, 0.2, 0.3, 0.4), blob.GetRelativeResponse());
        }

        [Fact]
        public void ExtendMotionObjectIsHeldInsideTheMap()
        {
            var blob = Blob();

            blob.ExtendMotionObject(1);

            // The expected bounds match each side growing by the blob's 5-pixel extent and then
            // being clamped to the map. 3-5 and 2-5 become 0, 7+5 = 12 fits, and 6+5 = 11 becomes
            // 9, the last row.
            Assert.Equal((0, 12, 0, 9), (blob.MinX, blob.MaxX, blob.MinY, blob.MaxY));
        }

        [Fact]
        public void MotionMapAndBackgroundCopiesAreDeep()
        {
            var blob = Blob();
            blob.ObjectDescription = new Description { ObjectRect = new Rect(0, 0, 1, 1) };
            var map = new MotionMap(new short[10, 20], new List<MotionObject> { blob }) { Source = MotionMapSource.ClassifierDetector };
            var background = new BackgroundImage { Background = new ImageData(2, 1, new byte[] { 1, 2, 3, 4, 5, 6 }, DateTime.MinValue), IsBackground = new[] { true, false } };

            var mapCopy = new MotionMap(map);
            var backgroundCopy = new BackgroundImage(background);
            // These writes change only the originals; the asserts show that the copies kept their
            // own arrays, pixel lists and descriptions.
            map.motionObjectMap[1, 1] = 7;
            blob.motionX[0] = 0;
            background.Background.Data[0] = 9;
            background.IsBackground[0] = false;

            Assert.Equal((20, 10, MotionMapSource.ClassifierDetector, (short)0), (mapCopy.Width, mapCopy.Height, mapCopy.Source, mapCopy.motionObjectMap[1, 1]));
            Assert.Equal((blob.id, (short)5), (mapCopy.motionObjects[0].id, mapCopy.motionObjects[0].motionX[0]));
            Assert.NotSame(blob.ObjectDescription, mapCopy.motionObjects[0].ObjectDescription);
            Assert.Equal((1, true), (backgroundCopy.Background.Data[0], backgroundCopy.IsBackground[0]));
        }
    }
}
