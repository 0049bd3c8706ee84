// Stand-in for SharpNav.Geometry.Vector3 (SharpNav library): a 3D vector with the math the
// navigation mesh code uses.
using System;

namespace SharpNav.Geometry
{
    /// <summary>
    /// A mutable value type, so assignment and parameter passing produce independent copies. The
    /// static Normalize and Normalized both rely on this to leave the caller's vector unchanged.
    /// </summary>
    [Serializable]
    public struct Vector3 : IEquatable<Vector3>
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
        public Vector3(float value) { X = value; Y = value; Z = value; }
        public Vector3(Vector3 v) { X = v.X; Y = v.Y; Z = v.Z; }

        public static readonly Vector3 Zero = new Vector3(0f, 0f, 0f);
        public static readonly Vector3 UnitX = new Vector3(1f, 0f, 0f);
        public static readonly Vector3 UnitY = new Vector3(0f, 1f, 0f);
        public static readonly Vector3 UnitZ = new Vector3(0f, 0f, 1f);

        public float Length() => (float)Math.Sqrt(X * X + Y * Y + Z * Z);
        public float LengthSquared() => X * X + Y * Y + Z * Z;

        /// <summary>
        /// Scales the vector in place to length one. A zero-length vector is left as it is rather
        /// than divided by zero, so callers can get the zero vector back.
        /// </summary>
        public void Normalize()
        {
            float l = Length();
            if (l > 0f) { X /= l; Y /= l; Z /= l; }
        }

        public static Vector3 Normalize(Vector3 v) { v.Normalize(); return v; }
        public Vector3 Normalized() { var v = this; v.Normalize(); return v; }
        public static float Dot(Vector3 a, Vector3 b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        /// <summary>
        /// Example: (2,0,0) × (0,0,2) = (0·2−0·0, 0·0−2·2, 2·0−0·0) = (0,−4,0).
        /// </summary>
        public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        public static float Distance(Vector3 a, Vector3 b) => (a - b).Length();
        public static float DistanceSquared(Vector3 a, Vector3 b) => (a - b).LengthSquared();
        /// <summary>
        /// t is not clamped: 0 gives a, 1 gives b, and 2 gives b + (b − a).
        /// </summary>
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * t;
        public static Vector3 ComponentMin(Vector3 a, Vector3 b) => new Vector3(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z));
        public static Vector3 ComponentMax(Vector3 a, Vector3 b) => new Vector3(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z));

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.X, -a.Y, -a.Z);
        public static Vector3 operator *(Vector3 a, float s) => new Vector3(a.X * s, a.Y * s, a.Z * s);
        public static Vector3 operator *(float s, Vector3 a) => new Vector3(a.X * s, a.Y * s, a.Z * s);
        public static Vector3 operator /(Vector3 a, float s) => new Vector3(a.X / s, a.Y / s, a.Z / s);
        public static bool operator ==(Vector3 a, Vector3 b) => a.Equals(b);
        public static bool operator !=(Vector3 a, Vector3 b) => !a.Equals(b);

        /// <summary>
        /// Components are compared exactly with ==, so vectors that differ only by rounding are
        /// unequal, and a vector holding NaN is not equal to itself. The == and != operators and
        /// FindStraightPath's duplicate-corner checks all use this exact test.
        /// </summary>
        public bool Equals(Vector3 other) => X == other.X && Y == other.Y && Z == other.Z;
        public override bool Equals(object obj) => obj is Vector3 v && Equals(v);
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() << 2) ^ (Z.GetHashCode() >> 2);
        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    /// <summary>Helpers on vectors used by the path code.</summary>
    public static class Vector3Extensions
    {
        /// <summary>Distance on the ground (x/z) plane.</summary>
        public static float Distance2D(this Vector3 a, Vector3 b)
        {
            // Y is ignored: (0,5,0) to (3,−2,4) gives sqrt(9+16) = 5.
            float dx = b.X - a.X, dz = b.Z - a.Z;
            return (float)Math.Sqrt(dx * dx + dz * dz);
        }

        /// <summary>
        /// Returns the same value as Distance2D without the square root, so it orders distances the
        /// same way at lower cost.
        /// </summary>
        public static float Distance2DSquared(this Vector3 a, Vector3 b)
        {
            float dx = b.X - a.X, dz = b.Z - a.Z;
            return dx * dx + dz * dz;
        }

        /// <summary>Twice the signed area of the triangle a, b, c on the x/z plane.</summary>
        public static float Area2D(Vector3 a, Vector3 b, Vector3 c)
            => (c.X - a.X) * (b.Z - a.Z) - (b.X - a.X) * (c.Z - a.Z);
    }

    /// <summary>
    /// An integer pair that a tile uses as its grid location; the serializer writes it as [X, Y].
    /// Equality is exact on both coordinates.
    /// </summary>
    public struct Vector2i : IEquatable<Vector2i>
    {
        public int X;
        public int Y;

        public Vector2i(int x, int y) { X = x; Y = y; }

        public static readonly Vector2i Zero = new Vector2i(0, 0);
        public bool Equals(Vector2i other) => X == other.X && Y == other.Y;
        public override bool Equals(object obj) => obj is Vector2i v && Equals(v);
        public override int GetHashCode() => X * 73856093 ^ Y * 19349663;
        public static bool operator ==(Vector2i a, Vector2i b) => a.Equals(b);
        public static bool operator !=(Vector2i a, Vector2i b) => !a.Equals(b);
        public override string ToString() => $"({X}, {Y})";
    }

    [Serializable]
    public struct Triangle3
    {
        public Vector3 A;
        public Vector3 B;
        public Vector3 C;

        public Triangle3(Vector3 a, Vector3 b, Vector3 c) { A = a; B = b; C = c; }

        /// <summary>
        /// The mean of the three corners.
        /// </summary>
        public Vector3 Centroid => (A + B + C) / 3f;
        /// <summary>
        /// Example: A=(0,0,0), B=(2,0,0), C=(0,0,2) gives the cross product (0,−4,0), so Normal is
        /// (0,−1,0). For a degenerate triangle the cross product is zero, Normalize leaves it
        /// unchanged, and Normal is the zero vector.
        /// </summary>
        public Vector3 Normal => Vector3.Normalize(Vector3.Cross(B - A, C - A));
        /// <summary>
        /// Half the cross-product length; for the triangle in the example above this is 4 × 0.5 =
        /// 2.
        /// </summary>
        public float Area => Vector3.Cross(B - A, C - A).Length() * 0.5f;

        /// <summary>
        /// Starts with Min at float.MaxValue and Max at float.MinValue so that the first triangle
        /// replaces both. An empty array therefore returns this inverted box, for which IsValid is
        /// false.
        /// </summary>
        public static BBox3 GetBoundingBox(Triangle3[] triangles)
        {
            var box = new BBox3(new Vector3(float.MaxValue), new Vector3(float.MinValue));
            foreach (var t in triangles)
            {
                box.Min = Vector3.ComponentMin(box.Min, Vector3.ComponentMin(t.A, Vector3.ComponentMin(t.B, t.C)));
                box.Max = Vector3.ComponentMax(box.Max, Vector3.ComponentMax(t.A, Vector3.ComponentMax(t.B, t.C)));
            }
            return box;
        }
    }

    [Serializable]
    public struct BBox3
    {
        public Vector3 Min;
        public Vector3 Max;

        public BBox3(Vector3 min, Vector3 max) { Min = min; Max = max; }
        public BBox3(float minX, float minY, float minZ, float maxX, float maxY, float maxZ)
        {
            Min = new Vector3(minX, minY, minZ);
            Max = new Vector3(maxX, maxY, maxZ);
        }

        public Vector3 Center => (Min + Max) * 0.5f;
        public Vector3 Size => Max - Min;
        /// <summary>
        /// False for an inverted box, such as the one GetBoundingBox returns for no triangles.
        /// </summary>
        public bool IsValid => Min.X <= Max.X && Min.Y <= Max.Y && Min.Z <= Max.Z;

        /// <summary>
        /// Inclusive on every face, so points on the boundary count as inside.
        /// </summary>
        public bool Contains(Vector3 p) => p.X >= Min.X && p.X <= Max.X && p.Y >= Min.Y && p.Y <= Max.Y && p.Z >= Min.Z && p.Z <= Max.Z;

        /// <summary>
        /// Inclusive comparisons mean boxes that only touch count as overlapping. The ref
        /// parameters avoid copying; neither box is modified.
        /// </summary>
        public static bool Overlapping(ref BBox3 a, ref BBox3 b)
            => a.Min.X <= b.Max.X && a.Max.X >= b.Min.X && a.Min.Y <= b.Max.Y && a.Max.Y >= b.Min.Y && a.Min.Z <= b.Max.Z && a.Max.Z >= b.Min.Z;

        public override string ToString() => $"{Min} - {Max}";
    }
}
