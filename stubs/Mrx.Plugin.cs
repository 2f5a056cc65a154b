// Stand-in for the Mrx CAD host's plug-in API: keeps what is drawn in memory.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Mrx.Plugin
{
    public struct Point
    {
        public double X, Y, Z;
        public Point(double x, double y, double z) { X = x; Y = y; Z = z; }
    }

    public static class CCreateObject
    {
        public static Dictionary<ulong, Point[]> Plines = new Dictionary<ulong, Point[]>();

        public static ulong CreatePline(ref Point first, int count, bool closed)
        {
            ulong id = (ulong)Plines.Count + 1;
            Plines[id] = MemoryMarshal.CreateSpan(ref first, count).ToArray();
            return id;
        }

        public static void ObjectTransform_Z(ulong id, double angle)
        {
            double c = Math.Cos(angle), s = Math.Sin(angle);
            Plines[id] = Array.ConvertAll(Plines[id], p => new Point(p.X * c - p.Y * s, p.X * s + p.Y * c, p.Z));
        }

        public static void ObjectMove(ulong id, Point from, Point to) =>
            Plines[id] = Array.ConvertAll(Plines[id], p => new Point(p.X + to.X - from.X, p.Y + to.Y - from.Y, p.Z + to.Z - from.Z));
    }

    public static class Tools
    {
        public static Dictionary<(ulong, string), string> XData = new Dictionary<(ulong, string), string>();

        public static void AddXData(ulong id, string key, string value) => XData[(id, key)] = value;
    }
}
