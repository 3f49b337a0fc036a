/*
 * Tests motion-detection zones. Each way of adding a zone to a MotionDetector must call its
 * OnZonesChanged hook, and zone limits are clamped. InitPixelMap expands a zone's grid to a pixel
 * map of the requested size, and pixelMap is read only after that call.
 */
using System.Linq;
using Gardalor.Analysis;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class MotionDetectionZoneTests
    {
        /// <summary>
        /// Counts OnZonesChanged calls, so each add path can be seen to raise the hook exactly
        /// once.
        /// </summary>
        private class CountingDetector : MotionDetector
        {
            public int Changes;
            protected override void OnZonesChanged() => Changes++;
        }

        [Fact]
        public void AFullFrameZoneCoversTheWholePixelMap()
        {
            var detector = new CountingDetector();

            detector.AddFullFrameZone(0.1f, 0.2f);
            var zone = detector.Zones.Single();
            zone.InitPixelMap(8, 6);

            Assert.Equal(1, detector.Changes);
            Assert.Equal((0.1f, 0.2f), (zone.MinObjWidth, zone.MinObjHeight));
            Assert.All(zone.pixelMap.Cast<byte>(), cell => Assert.Equal(1, cell));
        }

        [Fact]
        public void EveryWayOfAddingAZoneReportsTheChange()
        {
            var detector = new CountingDetector();

            detector.AddFullFrameZone();
            detector.AddZone(new MDZone());

            Assert.Equal(2, detector.Changes);
            // A full-frame zone added without arguments gets a noise level of 0.3.
            Assert.Equal(0.3f, detector.Zones[0].NoiseLevel);
        }

        [Theory]
        [InlineData(1.5f, 1f)]
        [InlineData(-0.5f, 0f)]
        [InlineData(0.4f, 0.4f)]
        public void NoiseAndMinimumSizesAreHeldWithinZeroAndOne(float given, float held)
        {
            // One value feeds noise, minimum width and minimum height, and each is clamped to
            // 0..1: 1.5 gives 1, -0.5 gives 0 and 0.4 stays as it is.
            var zone = new MDZone(given, given, given);

            Assert.Equal((held, held, held), (zone.NoiseLevel, zone.MinObjWidth, zone.MinObjHeight));
        }

        [Fact]
        public void ClearMapEmptiesTheZoneAndInitPixelMapScalesItsCells()
        {
            var cleared = new MDZone();
            cleared.ClearMap();
            var grid = new byte[2, 2];
            grid[1, 0] = 1;
            var zone = new MDZone(grid, 0, 0, 0, System.Guid.NewGuid());

            zone.InitPixelMap(4, 4);

            Assert.Equal(0, cleared.Map[0, 0]);
            // The grid is indexed [y, x]. Going from 2x2 to 4x4, each grid cell covers a 2x2
            // block, so the cell at row 1, column 0 fills rows 2-3, columns 0-1 and no other cell
            // is set.
            for (int y = 0; y < 4; y++)
                for (int x = 0; x < 4; x++)
                    Assert.Equal(y >= 2 && x < 2 ? 1 : 0, zone.pixelMap[y, x]);
        }
    }
}
