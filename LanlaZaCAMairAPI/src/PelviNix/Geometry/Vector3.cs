using System;
using LanlaZa.CAMair.Api.Protocol.V1;

namespace LanlaZa.CAMair.API.PelviNix.Geometry
{
    /// <summary>
    /// A 3D vector of doubles, the working type of TransformationMatrix.
    /// </summary>
    public struct Vector3
    {
        public double X, Y, Z;

        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Vector3(DirectionVector direction) : this(direction.X, direction.Y, direction.Z)
        {
        }

        public Vector3(Point3d point) : this(point.X, point.Y, point.Z)
        {
        }

        public double Length()
        {
            return Math.Sqrt(Dot(this));
        }

        public Vector3 Normalize()
        {
            double length = Length();
            return new Vector3(X / length, Y / length, Z / length);
        }

        public double Dot(Vector3 other)
        {
            return X * other.X + Y * other.Y + Z * other.Z;
        }

        public Vector3 Cross(Vector3 other)
        {
            return new Vector3(
                Y * other.Z - Z * other.Y,
                Z * other.X - X * other.Z,
                X * other.Y - Y * other.X);
        }

        /// <summary>
        /// Cosine of the angle between a and b, kept within [-1, 1] so that Math.Acos of it is
        /// never NaN from rounding.
        /// </summary>
        public static double AngleCos(Vector3 a, Vector3 b)
        {
            return Math.Clamp(a.Dot(b) / (a.Length() * b.Length()), -1.0, 1.0);
        }

        /// <summary>
        /// A vector perpendicular to this one, built from its two largest components so that it is
        /// not zero for a non-zero vector.
        /// </summary>
        public Vector3 MakeOrthogonalVector()
        {
            return Math.Abs(X) > Math.Abs(Z) ? new Vector3(-Y, X, 0) : new Vector3(0, -Z, Y);
        }

        public Point3d ToPoint()
        {
            return new Point3d { X = X, Y = Y, Z = Z };
        }
    }
}
