/*
 * Tests ZoneBase's byte grid of 0 and 1 cells and how InitPixelMap scales it onto pixelMap. It
 * also covers the relative bounding rectangle of set cells and ZonePolygon's default square,
 * copying and Id across serialization. InitPixelMap builds the mask from the current grid, so the
 * test calls it again after ClearMap to see the change.
 */
using System;
using System.Linq;
using System.Windows;
using GUISDK;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class ZoneTests
    {
        [Fact]
        public void ADefaultZoneCovers40By30CellsAndScalesOntoAPixelMask()
        {
            var zone = new ZoneBase();
            // 80 by 60 pixels over a 40 by 30 grid gives each cell a 2 by 2 pixel block.
            zone.InitPixelMap(80, 60);

            Assert.Equal((40, 30), (zone.MapWidth, zone.MapHeight));
            Assert.All(zone.pixelMap.Cast<byte>(), cell => Assert.Equal(1, cell));
            Assert.Equal(new Rect(0, 0, 1, 1), zone.GetBoundingRectRel());

            zone.ClearMap();
            zone.InitPixelMap(80, 60);
            Assert.All(zone.pixelMap.Cast<byte>(), cell => Assert.Equal(0, cell));
        }

        [Fact]
        public void ClearFillAndEmpty()
        {
            var zone = new ZoneBase(4, 3);

            zone.ClearMap();
            Assert.True(zone.IsMapEmpty());

            zone.FillMap();
            Assert.False(zone.IsMapEmpty());
            Assert.All(zone.Map.Cast<byte>(), cell => Assert.Equal(1, cell));
        }

        [Fact]
        public void ZonesMadeAtASizeGetTheirOwnIds()
        {
            Assert.NotEqual(new ZoneBase(4, 3).Id, new ZoneBase(4, 3).Id);
        }

        [Fact]
        public void MapTakesACopyOfAGridOfAnotherSize()
        {
            var zone = new ZoneBase();
            var grid = new byte[8, 16];
            grid[4, 8] = 1;

            // The array is indexed [row, column]: 8 rows of 16 gives MapWidth 16 and MapHeight 8.
            // The set cell at row 4, column 8 maps to x 8/16 = 0.5, y 4/8 = 0.5, width 1/16 =
            // 0.0625 and height 1/8 = 0.125.
            zone.Map = grid;
            // This write happens after assignment, yet the bounding rectangle shows only the first
            // cell, and FillMap leaves grid[7, 15] at 0, so the setter keeps its own copy.
            grid[0, 0] = 1;

            Assert.Equal((16, 8), (zone.MapWidth, zone.MapHeight));
            Assert.Equal(new Rect(0.5, 0.5, 0.0625, 0.125), zone.GetBoundingRectRel());
            zone.FillMap();
            Assert.All(zone.Map.Cast<byte>(), cell => Assert.Equal(1, cell));
            Assert.Equal(0, grid[7, 15]);
        }

        [Fact]
        public void InitPixelMapFloorsTheStartAndCeilsTheEndOfACell()
        {
            var grid = new byte[3, 3];
            grid[1, 1] = 1;
            var zone = new ZoneBase(grid);

            // 10 pixels do not split evenly into 3 cells, so the set cell's pixel range is widened
            // outward to whole pixels.
            zone.InitPixelMap(10, 10);

            // Cell 1 of 3 spans 10/3 .. 20/3 pixels: floor 3, ceiling 7.
            for (int y = 0; y < 10; y++)
                for (int x = 0; x < 10; x++)
                    Assert.Equal(x >= 3 && x < 7 && y >= 3 && y < 7 ? 1 : 0, zone.pixelMap[y, x]);
        }

        [Fact]
        public void APolygonStartsAsTheCentreSquareAndCopiesItsPoints()
        {
            var polygon = new ZonePolygon("entry");
            var copy = new ZonePolygon(polygon);

            // The copy has its own point list, so this change leaves the original's square intact
            // while the Id is shared.
            copy.Points[0] = new Point(0, 0);

            Assert.Equal(new[] { new Point(0.25, 0.25), new Point(0.75, 0.25), new Point(0.75, 0.75), new Point(0.25, 0.75) }, polygon.Points);
            Assert.Equal(polygon.Id, copy.Id);
        }

        [Fact]
        public void APolygonKeepsItsIdAfterDeserializationAndOneWithoutAnIdGetsANewOne()
        {
            var polygon = new ZonePolygon("entry");

            var restored = Serialization.RoundTrip(polygon);

            Assert.Equal(polygon.Id, restored.Id);
            Assert.Equal("entry", restored.Name);
            Assert.Equal(polygon.Points, restored.Points);
            // A polygon built without a name and sent through a round trip still comes back with a
            // non-empty Id.
            Assert.NotEqual(Guid.Empty, Serialization.RoundTrip(new ZonePolygon()).Id);
        }
    }
}
