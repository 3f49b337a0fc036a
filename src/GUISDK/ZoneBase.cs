/*
 * Stores a camera detection zone as a byte grid indexed [row, column], 40 by 30 cells by default,
 * where a 1 marks a cell in the zone. Every constructor starts with all cells set. InitPixelMap
 * scales that grid into a pixel-sized mask in pixelMap. GetBoundingRectRel returns the bounds of
 * the set cells as fractions of the grid size.
 */
using System;
using System.Linq;
using System.Windows;

namespace GUISDK
{
    [GardalorSerializable]
    [Serializable]
    public class ZoneBase
    {
        public const int DefaultMapWidth = 40;
        public const int DefaultMapHeight = 30;

        private string _name;
        
        protected byte[,] map; // 0 - means false, 1 - return true
        protected int mapWidth;
        protected int mapHeight;

        public byte[,] pixelMap; // 0 - means false, 1 - return true
        private int _pixelMapWidth;
        private int _pixelMapHeight;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public Guid Id { get; set; }
        public byte[,] Map 
        {
            get
            {
                return map;
            }

            // The setter stores a copy of value and takes its width and height, so they follow
            // every new grid. A null value throws, which the byte[,] constructor avoids by
            // checking first.
            set
            {
                map = (byte[,])value.Clone();
                mapWidth = map.GetLength(1);
                mapHeight = map.GetLength(0);
                _pixelMapWidth = 0;
            } 
        }

        public int MapWidth { get { return mapWidth; } }
        public int MapHeight { get { return mapHeight; } }

        public ZoneBase()
        {
            mapWidth = DefaultMapWidth;
            mapHeight = DefaultMapHeight;
            map = new byte[mapHeight, mapWidth];
            FillMap();
            Id = Guid.NewGuid();
        }

        public ZoneBase(int width, int height)
        {
            mapWidth = width;
            mapHeight = height;
            map = new byte[mapHeight, mapWidth];
            FillMap();
            Id = Guid.NewGuid();
        }

        public ZoneBase(byte[,] map)
        {
            if (map != null)
            {
                Map = map;
            }
            else
            {
                mapWidth = DefaultMapWidth;
                mapHeight = DefaultMapHeight;
                this.map = new byte[mapHeight, mapWidth];
                FillMap();
            }
            Id = Guid.NewGuid();
        }

        public void ClearMap()
        {
            for (int i = 0; i < mapHeight; i++)
            {
                for (int j = 0; j < mapWidth; j++)
                {
                    map[i, j] = 0;
                }
            }
            _pixelMapWidth = 0;
        }

        public void FillMap()
        {
            for (int i = 0; i < mapHeight; i++)
            {
                for (int j = 0; j < mapWidth; j++)
                {
                    map[i, j] = 1;
                }
            }
            _pixelMapWidth = 0;
        }

        /// <summary>
        /// Only the value 1 counts as set, here and in the pixel and bounding computations. Any
        /// other byte reads as outside the zone.
        /// </summary>
        public bool IsMapEmpty()
        {
            for (int i = 0; i < mapHeight; i++)
            {
                for (int j = 0; j < mapWidth; j++)
                {
                    if (map[i, j] == 1)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public void InitPixelMap(int pixelsWidth, int pixelsHeight)
        {
            // The mask is rebuilt when the size changes, or when Map, ClearMap or FillMap has reset
            // _pixelMapWidth since. A first call with 0 by 0 leaves pixelMap null.
            if (pixelsWidth != _pixelMapWidth || pixelsHeight != _pixelMapHeight)
            {
                pixelMap = new byte[pixelsHeight, pixelsWidth];
                _pixelMapWidth = pixelsWidth;
                _pixelMapHeight = pixelsHeight;

                for (int i = 0; i < mapHeight; i++)
                {
                    for (int j = 0; j < mapWidth; j++)
                    {
                        if (map[i, j] == 1)
                        {
                            // Floor for the start and ceiling for the end make neighbouring cells
                            // meet without gaps. Example: with 40 columns mapped onto 100 pixels,
                            // column 0 covers x 0 to 2 (ceil 2.5 is 3) and column 1 covers x 2 to
                            // 4, so pixel 2 belongs to both.
                            int x1 = (int)Math.Floor(_pixelMapWidth * (double)j / mapWidth);
                            int x2 = (int)Math.Ceiling(_pixelMapWidth * (double)(1 + j) / mapWidth);
                            int y1 = (int)Math.Floor(_pixelMapHeight * (double)i / mapHeight);
                            int y2 = (int)Math.Ceiling(_pixelMapHeight * (double)(1 + i) / mapHeight);

                            for (int k = y1; k < y2; k++)
                            {
                                for (int l = x1; l < x2; l++)
                                {
                                    pixelMap[k, l] = 1;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a rectangle that surrounds the entire set of cells on the map
        /// The rectangle gives the cells of the coordinates from the initial (0.0) to (1.1)
        /// </summary>
        public Rect GetBoundingRectRel()
        {
            // Minima start at the far edge and maxima at zero, so the first set cell replaces all
            // four.
            double left = mapWidth;
            double top = mapHeight;
            double right = 0.0;
            double bottom = 0.0;

            for (int i = 0; i < mapHeight; i++)
            {
                for (int j = 0; j < mapWidth; j++)
                {
                    if (map[i, j] == 1)
                    {
                        if (i < top)
                            top = i;
                        if (i > bottom)
                            bottom = i;
                        if (j < left)
                            left = j;
                        if (j > right)
                            right = j;
                    }
                }
            }

            // Adding 1 to right and bottom makes the rectangle include the last cell. On an empty
            // map the start values remain, and because Rect orders its two corners, the result
            // spans (1/mapWidth, 1/mapHeight) to (1, 1) instead of being empty. IsMapEmpty tells
            // that case apart.
            return new Rect(new Point(left / mapWidth, top / mapHeight), new Point((right + 1) / mapWidth, (bottom + 1) / mapHeight));
        }
    }
}
