/*
 * Describes a detection zone as a named polygon of points. Constructors build a default square
 * from 0.25 to 0.75 on both axes, a copy of another polygon, or a polygon from explicit points.
 */
using System;
using System.Windows;
using System.Runtime.Serialization;

namespace GUISDK
{
    [GardalorSerializable]
    [Serializable]
    public class ZonePolygon
    {
        public string Name { get; set; }
        public Guid Id { get; private set; }
        public Point[] Points { get; set; }

        public ZonePolygon() // For deserialization
        {
        }

        public ZonePolygon(string name)
        {
            Name = name;
            Id = Guid.NewGuid();
            Point p1 = new Point(0.25, 0.25);
            Point p2 = new Point(0.75, 0.25);
            Point p3 = new Point(0.75, 0.75);
            Point p4 = new Point(0.25, 0.75);
            Points = new Point[4] { p1, p2, p3, p4 };
        }

        /// <summary>
        /// Copies the point array so the two polygons can be edited separately; Point is a struct,
        /// so Array.Copy copies the values. The Id is shared with the source.
        /// </summary>
        public ZonePolygon(ZonePolygon otherZonePolygon)
        {
            Name = otherZonePolygon.Name;
            Id = otherZonePolygon.Id;

            var length = otherZonePolygon.Points.Length;
            Points = new Point[length];
            Array.Copy(otherZonePolygon.Points, Points, length);
        }

        /// <summary>
        /// Stores the caller's array itself, so later changes to that array show in this polygon.
        /// </summary>
        public ZonePolygon(string name, Point[] points)
        {
            Name = name;
            Id = Guid.NewGuid();
            Points = points;
        }

        public ZonePolygon(Guid id, string name, Point[] points)
        {
            Id = id;
            Name = name;
            Points = points;
        }

        /// <summary>
        /// A restored polygon keeps its saved Id; one saved without an Id gets a new Guid from
        /// serializers that call OnDeserialized.
        /// </summary>
        [OnDeserialized]
        private void OnDeserializedMethod(StreamingContext context)
        {
            if (Id == Guid.Empty)
            {
                Id = Guid.NewGuid();
            }
        }
    }
}
