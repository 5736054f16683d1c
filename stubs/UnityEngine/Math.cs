// Stand-in for the Unity engine: vectors, rectangles, Mathf and Random, as the game calls them.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public static Vector2 zero { get { return new Vector2(0, 0); } }

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
    }

    public struct Vector3
    {
        public float x, y, z;

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 right { get { return new Vector3(1, 0, 0); } }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

        public override string ToString() { return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ", " + z.ToString("0.00") + ")"; }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

        public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
    }

    public static class Mathf
    {
        public const float PI = (float)Math.PI;

        public static float Sin(float f) { return (float)Math.Sin(f); }
        public static float Abs(float f) { return Math.Abs(f); }
    }

    public static class Random
    {
        /// <summary>
        /// Without a seed the generator differs each run. The float Range draws from NextDouble,
        /// which stays below one, so max turns up only through float rounding, while Unity's float
        /// Range includes max.
        /// </summary>
        static System.Random GENERATOR = new System.Random();

        // Unity 4's way to seed the generator, so that a run repeats
        public static int seed { set { GENERATOR = new System.Random(value); } }

        // max excluded
        public static int Range(int min, int max) { return max <= min ? min : GENERATOR.Next(min, max); }

        // max included
        public static float Range(float min, float max) { return min + (float)GENERATOR.NextDouble() * (max - min); }
    }
}
