/*
 * Holds the motion found in one frame. MotionMap pairs a short grid of map cells with a list of
 * MotionObject instances, and each object keeps its motion pixel coordinates plus a cached
 * bounding box that grows as pixels are added. The copy constructors make new arrays and new
 * objects, so plugins can change a copy without touching the source. MotionObjectIndex wraps a
 * derived class's serialized bytes behind a 16-byte format Guid header, and on reading it accepts
 * only data whose header matches the derived FormatId.
 */
using Gardalor.Analysis;

using System;
using System.Collections.Generic;

namespace Gardalor.Analysis
{
    public class MotionMap
    {
        public byte[] ColorMap;
        public short[,] motionObjectMap;
        public int MotionObjectsCount
        {
            get
            {
                return motionObjects.Count;
            }
        }
        public List<MotionObject> motionObjects;

        private readonly int _width;
        public int Width { get { return _width; } }

        private readonly int _height;
        public int Height { get { return _height; } }

        public bool MotionExists
        {
            get
            {
                return motionObjects.Count > 0;
            }
        }

        public MotionMapSource Source { get; set; }

        /// <summary>
        /// Stores both arguments by reference; dimension 0 of the grid is the height and dimension
        /// 1 is the width.
        /// </summary>
        public MotionMap(short[,] map, List<MotionObject> motionObjects)
        {
            motionObjectMap = map;
            _height = map.GetLength(0);
            _width = map.GetLength(1);
            this.motionObjects = motionObjects;
        }
        public MotionMap(MotionMap mMap)
        {
            // With a null source every field keeps its default: Width and Height are zero, and the
            // grid and the object list are null.
            if (mMap == null) { return; }

            _width = mMap._width;
            _height = mMap._height;
            Source = mMap.Source;

            var objCount = mMap.MotionObjectsCount;
            motionObjects = new List<MotionObject>(objCount);
            motionObjectMap = new short[_height, _width];
            // BlockCopy counts bytes, so a 4 by 3 map copies 4 * 3 * 2 = 24 bytes; the stored
            // width and height must match the source grid.
            Buffer.BlockCopy(mMap.motionObjectMap, 0, motionObjectMap, 0, _width * _height * sizeof(short));
            var mObjs = mMap.motionObjects;
            for (int i = 0; i < objCount; i++)
            {
                // Each copy gets new pixel arrays but keeps the source id, so an object and its
                // copy share one identity.
                motionObjects.Add(new MotionObject(mObjs[i])); // Making copies for plugins mutability
            }
        }
    }

    public class MotionObject
    {
        /// <summary>
        /// Each new object gets a fresh Guid, but the copy constructor overwrites it with the
        /// source id.
        /// </summary>
        public readonly Guid id = Guid.NewGuid();
        public short[] motionX;
        public short[] motionY;
        private short mapWidth;
        public short MapWidth
        {
            get { return mapWidth; }
        }
        private short mapHeight;
        public short MapHeight
        {
            get { return mapHeight; }
        }
        private short minX;
        public short MinX
        {
            get { return minX; }
        }
        private short maxX;
        public short MaxX
        {
            get { return maxX; }
        }
        private short minY;
        public short MinY
        {
            get { return minY; }
        }
        private short maxY;
        public short MaxY
        {
            get { return maxY; }
        }
        public short ObjectWidth
        {
            // Bounds are inclusive, so minX 3 and maxX 7 give a width of 5.
            get { return (short)(maxX - minX + 1); }
        }
        public short ObjectHeight
        {
            get { return (short)(maxY - minY + 1); }
        }
        public int ObjectPixelsCount
        {
            // Equals the length of the X array, which AddMotionPixels grows.
            get { return motionX.Length; }
        }
        public string Info = String.Empty;

        public IMotionObjectDescription ObjectDescription { get; set; }

        public System.Windows.Rect Response
        {
            get
            {
                // Empty when no description is attached, which makes GetRelativeResponse fall back
                // to the bounding box.
                return ObjectDescription?.ObjectRect ?? System.Windows.Rect.Empty;
            }
        }

        /// <summary>
        /// Both arrays must have the same nonzero length, otherwise an Exception is thrown; they
        /// are stored by reference, not copied.
        /// </summary>
        public MotionObject(short[] motionPixelsX, short[] motionPixelsY, short mapWidth, short mapHeight)
        {
            if (motionPixelsX.Length != motionPixelsY.Length)
            {
                throw new Exception("X and Y Blocks Arrays have a different Lengths when creating MotionObject object");
            }
            if (motionPixelsX.Length < 1)
            {
                throw new Exception("Blocks Arrays have a zero Lengths when creating MotionObject object");
            }
            this.mapWidth = mapWidth;
            this.mapHeight = mapHeight;
            motionX = motionPixelsX;
            motionY = motionPixelsY;
            // The box starts at the first pixel; the loop then widens it. The else-if is enough
            // because minimum never exceeds maximum after seeding.
            minX = maxX = motionPixelsX[0];
            minY = maxY = motionPixelsY[0];
            int pixelsCount = motionPixelsX.Length;
            for (int i = 1; i < pixelsCount; i++)
            {
                if (motionPixelsX[i] > maxX)
                {
                    maxX = motionPixelsX[i];
                }
                else if (motionPixelsX[i] < minX)
                {
                    minX = motionPixelsX[i];
                }
                if (motionPixelsY[i] > maxY)
                {
                    maxY = motionPixelsY[i];
                }
                else if (motionPixelsY[i] < minY)
                {
                    minY = motionPixelsY[i];
                }
            }
        }
        public MotionObject(MotionObject mo)
        {
            mapWidth = mo.mapWidth;
            mapHeight = mo.mapHeight;
            minX = mo.minX;
            maxX = mo.maxX;
            minY = mo.minY;
            maxY = mo.maxY;
            motionX = (short[])(mo.motionX.Clone());
            motionY = (short[])(mo.motionY.Clone());
            id = mo.id;
            if (mo.ObjectDescription != null)
            {
                ObjectDescription = mo.ObjectDescription.Clone();
            }
        }
        /// <summary>
        /// Array.Resize makes new, longer arrays, and the new pixels are copied after the old ones.
        /// Both arrays grow by the length of addMotionPixelsX.
        /// </summary>
        public void AddMotionPixels(short[] addMotionPixelsX, short[] addMotionPixelsY)
        {
            int oldLength = motionX.Length;
            int newLength = oldLength + addMotionPixelsX.Length;
            Array.Resize(ref motionX, newLength);
            Array.Resize(ref motionY, newLength);
            // Offsets and counts are in bytes, two per short: with 10 old pixels and 5 new ones,
            // 10 bytes are written from byte offset 20.
            Buffer.BlockCopy(addMotionPixelsX, 0, motionX, oldLength * 2, addMotionPixelsX.Length * 2);
            Buffer.BlockCopy(addMotionPixelsY, 0, motionY, oldLength * 2, addMotionPixelsY.Length * 2);
            // Only the appended pixels are checked, since the earlier pixels already lie inside
            // the box.
            for (int i = oldLength; i < newLength; i++)
            {
                if (motionX[i] < minX)
                {
                    minX = motionX[i];
                }
                if (motionX[i] > maxX)
                {
                    maxX = motionX[i];
                }
                if (motionY[i] < minY)
                {
                    minY = motionY[i];
                }
                if (motionY[i] > maxY)
                {
                    maxY = motionY[i];
                }
            }
        }
        /// <summary>
        /// Linear scan over every pixel pair, so the cost grows with the object size.
        /// </summary>
        public bool HasMotionPixel(short x, short y)
        {
            for (int i = 0; i < ObjectPixelsCount; i++)
            {
                if ((motionX[i] == x) && (motionY[i] == y))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rectangle in map cells; the +1 turns inclusive bounds into a size.
        /// </summary>
        public System.Windows.Rect GetRect()
        {
            return
                new System.Windows.Rect(
                    MinX, MinY,
                    MaxX - MinX + 1, MaxY - MinY + 1);
        }

        /// <summary>
        /// Fractions of the map size: minX 8, maxX 15 and mapWidth 32 give X 0.25 and width 0.25. A
        /// set Response is returned unchanged.
        /// </summary>
        public System.Windows.Rect GetRelativeResponse()
        {
            if (Response.IsEmpty)
                return
                    new System.Windows.Rect(
                    (double)MinX / mapWidth, (double)MinY / mapHeight,
                    (double)(MaxX - MinX + 1) / mapWidth, (double)(MaxY - MinY + 1) / mapHeight);
            else
                return Response;
        }

        /// <summary>
        /// Grows only the bounding box, leaving the pixel arrays alone. With width 10 and ratio 0.2
        /// each side moves 2 cells, so minX 1 becomes 0 after clamping. The upper bounds clamp to
        /// mapWidth - 1 and mapHeight - 1.
        /// </summary>
        public void ExtendMotionObject(double ratio)
        {
            int width = maxX - minX + 1;
            int height = maxY - minY + 1;

            int newMinX = minX - (int)(width * ratio);
            minX = (short)Math.Max(0, newMinX);

            int newMinY = minY - (int)(height * ratio);
            minY = (short)Math.Max(0, newMinY);

            int newMaxX = maxX + (int)(width * ratio);
            maxX = (short)Math.Min(mapWidth - 1, newMaxX);

            int newMaxY = maxY + (int)(height * ratio);
            maxY = (short)Math.Min(mapHeight - 1, newMaxY);
        }
    }
    [Serializable]
    [GardalorSerializable]
    public abstract class MotionObjectIndex
    {
        public abstract Guid FormatId { get; }
        protected abstract bool DeserializeRoutine(byte[] indexData);
        protected abstract byte[] SerializeRoutine();
        /// <summary>
        /// Returns false for null data, data of 16 bytes or less, a header that is not this
        /// FormatId, or any exception; otherwise it returns what DeserializeRoutine returns.
        /// </summary>
        public bool Deserialize(byte[] serializedData)
        {
            try
            {
                if ((serializedData != null) && (serializedData.Length > 16))
                {
                    using (var ms = new System.IO.MemoryStream(serializedData))
                    {
                        using (var reader = new System.IO.BinaryReader(ms))
                        {
                            var id = new Guid(reader.ReadBytes(16));
                            if (FormatId == id)
                            {
                                // Everything after the 16-byte header goes to the derived routine.
                                var indexData = reader.ReadBytes(serializedData.Length - 16);
                                return DeserializeRoutine(indexData);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Returns null when FormatId is Guid.Empty, when SerializeRoutine gives null or no bytes,
        /// or when anything throws. Otherwise the result is the 16 Guid bytes followed by the
        /// payload.
        /// </summary>
        public byte[] Serialize()
        {
            try
            {
                if (FormatId != Guid.Empty)
                {
                    var serializedIndex = SerializeRoutine();
                    if ((serializedIndex != null) && (serializedIndex.Length > 0))
                    {
                        using (var ms = new System.IO.MemoryStream(16 + serializedIndex.Length))
                        {
                            using (var writer = new System.IO.BinaryWriter(ms))
                            {
                                writer.Write(FormatId.ToByteArray());
                                writer.Write(serializedIndex, 0, serializedIndex.Length);
                            }
                            ms.Flush();
                            // MemoryStream.ToArray still returns the buffer after the writer's
                            // disposal has closed the stream.
                            return ms.ToArray();

                        }
                    }
                }
                else { return null; }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }
        public abstract int CountPatternMatches(object searchParams, out float avgDist);
        public abstract PossibleClasses GetObjectClass();
        public abstract int GetObjectSubClass();
    }
}
