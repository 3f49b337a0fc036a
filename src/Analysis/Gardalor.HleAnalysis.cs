using System;
using System.Collections.Generic;

namespace Gardalor.Analysis
{
    public partial class MDZone
    {
        public MDZone()
        {
            SetMapToFullFrame();
            SetStandartParameters();
            ZoneId = Guid.NewGuid();
        }
        public MDZone(float noiseLevel, float minObjWidth, float minObjHeight)
        {
            SetMapToFullFrame();
            NoiseLevel = noiseLevel;
            MinObjWidth = minObjWidth;
            MinObjHeight = minObjHeight;
            ZoneId = Guid.NewGuid();
        }
        public MDZone(byte[,] map, float noiseLevel, float minObjWidth, float minObjHeight, Guid zoneId)
        {
            Map = map;
            NoiseLevel = noiseLevel;
            MinObjWidth = minObjWidth;
            MinObjHeight = minObjHeight;
            ZoneId = zoneId;
        }
        protected byte[,] map;  // map with the same aspect ratio as original, size is smaller, it will be scaled up to the original size
        /// <summary>
        /// Matix will contain "0" and "1";
        /// 
        /// Analyst will calculate motion only in areas outlined by "1" (motion zones), it will excude areas outlined by "0".
        /// 
        /// </summary>
        public byte[,] Map
        {
            get { return map; }
            set
            {
                map = value;
                mapWidth = map.GetLength(1);
                mapHeight = map.GetLength(0);
                pixelMapWidth = 0;
            }
        }
        protected int mapWidth;
        public int MapWidth
        {
            get { return mapWidth; }
        }
        protected int mapHeight;
        public int MapHeight
        {
            get { return mapHeight; }
        }
        public void ClearMap()
        {
            for (int j = 0; j < mapHeight; j++)
            {
                for (int i = 0; i < mapWidth; i++)
                {
                    map[j, i] = 0;
                }
            }
            pixelMapWidth = 0;
        }
        public void FillMap()
        {
            for (int j = 0; j < mapHeight; j++)
            {
                for (int i = 0; i < mapWidth; i++)
                {
                    map[j, i] = 1;
                }
            }
            pixelMapWidth = 0;
        }
        protected float minObjHeight;
        /// <summary>
        /// Minimum height of object as part of vertical frame size (for example, if frame has a size 200 pixels, minObjectHeight = 0.1, minimum detected object has 20 pixels)
        /// Defines the height of minimum detected object
        /// </summary>
        public float MinObjHeight
        {
            get { return minObjHeight; }
            set
            {
                minObjHeight = value;
                if (minObjHeight > 1)
                {
                    minObjHeight = 1;
                }
                if (minObjHeight < 0)
                {
                    minObjHeight = 0;
                }
            }
        }
        protected float minObjWidth;
        /// <summary>
        /// Minimum width of object as part of horizontal frame size (for example, if frame has a size 200 pixels, minObjectHeight = 0.1, minimum detected object has 20 pixels)
        /// </summary>
        public float MinObjWidth
        {
            get { return minObjWidth; }
            set
            {
                minObjWidth = value;
                if (minObjWidth > 1)
                {
                    minObjWidth = 1;
                }
                if (minObjWidth < 0)
                {
                    minObjWidth = 0;
                }
            }
        }
        protected float noiseLevel;
        /// <summary>
        /// Noise level of zone. Defines the sensity of motion detection.
        /// </summary>
        public float NoiseLevel
        {
            get { return noiseLevel; }
            set
            {
                noiseLevel = value;
                if (noiseLevel > 1)
                {
                    noiseLevel = 1;
                }
                if (noiseLevel < 0)
                {
                    noiseLevel = 0;
                }
            }
        }
        public Guid ZoneId { get; private set; }

        private void SetStandartParameters()
        {
            minObjWidth = 0f;
            minObjHeight = 0f;
            noiseLevel = 0.3f;
        }
        private void SetMapToFullFrame()
        {
            Map = new byte[1, 1];
            FillMap();
        }
        public byte[,] pixelMap;
        private int pixelMapWidth;
        private int pixelMapHeight;
        public unsafe void InitPixelMap(int pixelsWidth, int pixelsHeight)
        {
            if ((pixelsWidth != pixelMapWidth) || (pixelsHeight != pixelMapHeight))
            {
                pixelMap = new byte[pixelsHeight, pixelsWidth];
                pixelMapWidth = pixelsWidth;
                pixelMapHeight = pixelsHeight;
                fixed (byte* pMap = &map[0, 0], pPixMap = &pixelMap[0, 0])
                {
                    byte* p = pMap;
                    int x;
                    int xBeg;
                    int xEnd;
                    int yBeg;
                    int yEnd;
                    for (int y = 0; y < mapHeight; y++)
                    {
                        for (x = 0; x < mapWidth; x++)
                        {
                            if ((*p) == 1)
                            {
                                xBeg = (int)Math.Floor((double)pixelMapWidth * x / (mapWidth));
                                xEnd = (int)Math.Ceiling((double)pixelMapWidth * (x + 1) / (mapWidth));
                                yBeg = (int)Math.Floor((double)pixelMapHeight * y / (mapHeight));
                                yEnd = (int)Math.Ceiling((double)pixelMapHeight * (y + 1) / (mapHeight));

                                int yPix = yBeg;
                                byte* pPixLine = pPixMap + yBeg * pixelMapWidth;
                                while (yPix < yEnd)
                                {
                                    for (int xPix = xBeg; xPix < xEnd; xPix++)
                                    {
                                        pPixLine[xPix] = 1;
                                    }
                                    yPix++;
                                    pPixLine += pixelMapWidth;
                                }
                            }
                            p++;
                        }
                    }
                }
            }

        }
    }
    public abstract class MotionDetector
    {
        protected MotionDetector() { }
        /// <summary>
        /// Add a new zone to MD setting, where the map covers full size of frame
        /// </summary>
        public void AddFullFrameZone()
        {
            MDZone zone = new MDZone();
            Zones.Add(zone);
            OnZonesChanged();
        }
        /// <summary>
        /// Add a new zone to MD setting, where the map covers full size of frame
        /// </summary>
        /// <param name="minObjWidth">Minimum width of detected object as part of frame width (if width = 320 pixelsm, MinObjWidth = 0.1, minimum detecteded object has 32 pixels in width)</param>
        /// <param name="minObjHeight">Minimum width of detected object as part of frame width (if height = 240 pixelsm, MinObjHeight = 0.1, minimum detecteded object has 24 pixels in height)</param>
        public void AddFullFrameZone(float minObjWidth, float minObjHeight)
        {
            MDZone z = new MDZone(0, minObjWidth, minObjHeight);
            Zones.Add(z);
            OnZonesChanged();
        }
        /// <summary>
        /// Add a new zone to MD setting, where the map is set
        /// </summary>
        /// <param name="zone"></param>
        public void AddZone(MDZone zone)
        {
            Zones.Add(zone);
            OnZonesChanged();
        }
        public readonly List<MDZone> Zones = new List<MDZone>();
        protected int ZonesCount
        {
            get { return Zones.Count; }
        }
        protected virtual void OnZonesChanged() { }

        protected bool isMcMotionDetector;
        /// <summary>
        /// Define if the motion detector is motion compensation
        /// </summary>
        public bool IsMcMotionDetector
        {
            get { return isMcMotionDetector; }
        }

        protected bool isNeedFullDecode = true;
        protected bool isFullDecode;
        protected bool isPresentMV = true;
        public double FullAnalyzeFPS
        {
            get { return fullAnalyzeFPS; }
            set { fullAnalyzeFPS = value; }
        }
        protected double fullAnalyzeFPS;

        protected bool isShadowDetecting;
        public bool IsShadowDetecting
        {
            get { return isShadowDetecting; }
            set { isShadowDetecting = value; }
        }
    }
}
