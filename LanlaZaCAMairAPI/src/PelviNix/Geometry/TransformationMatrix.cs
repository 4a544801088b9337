/*
 * Holds a 3x4 affine transform as twelve row-major doubles and applies it to single vectors or to
 * each vertex of a mesh. Rotations use the axis-angle formula. The reorienting builder takes its
 * axis from a cross product, and falls back to a half turn or to the identity when no axis can be
 * taken.
 */
using System;
using LanlaZa.CAMair.Api.Protocol.V1;

namespace LanlaZa.CAMair.API.PelviNix.Geometry
{
    public struct TransformationMatrix
    {
        /// <summary>
        /// Fields left unset default to zero, so the identity has no translation.
        /// </summary>
        public static readonly TransformationMatrix Identity = new TransformationMatrix
        {
            E00 = 1,
            E11 = 1,
            E22 = 1,
        };

        /// <summary>
        /// Rotates by angle radians about the normalized axis, turning right-handed. For example,
        /// axis (0,0,1) with angle pi/2 gives E01=-1 and E10=1, so (1,0,0) maps to (0,1,0);
        /// translation stays zero.
        /// </summary>
        public static TransformationMatrix BuildRotationAroundAxis(Vector3 axis, double angle)
        {
            axis = axis.Normalize();
            double sinTheta = Math.Sin(angle);
            double cosTheta = Math.Cos(angle);
            double omCosTheta = 1 - cosTheta;

            return new TransformationMatrix
            {
                E00 = (axis.X * axis.X * omCosTheta) + cosTheta,
                E01 = (axis.X * axis.Y * omCosTheta) - (axis.Z * sinTheta),
                E02 = (axis.X * axis.Z * omCosTheta) + (axis.Y * sinTheta),
                E10 = (axis.X * axis.Y * omCosTheta) + (axis.Z * sinTheta),
                E11 = (axis.Y * axis.Y * omCosTheta) + cosTheta,
                E12 = (axis.Y * axis.Z * omCosTheta) - (axis.X * sinTheta),
                E20 = (axis.X * axis.Z * omCosTheta) - (axis.Y * sinTheta),
                E21 = (axis.Y * axis.Z * omCosTheta) + (axis.X * sinTheta),
                E22 = (axis.Z * axis.Z * omCosTheta) + cosTheta
            };
        }

        public static TransformationMatrix BuildRotationToReorientDirection(Vector3 source, Vector3 dest)
        {
            Vector3 rotAxis = source.Cross(dest);
            // A cross product shorter than 1e-8 means the vectors are parallel or anti-parallel,
            // or one is near zero, so no axis can be taken from it.
            if (rotAxis.Length() > 1e-8)
            {
                return BuildRotationAroundAxis(rotAxis.Normalize(), Math.Acos(Vector3.AngleCos(source, dest)));
            }

            // Opposite directions need a half turn about any axis perpendicular to source;
            // parallel vectors and a near-zero source fall through to the identity.
            if (source.Dot(dest) < 0 && source.Length() >= 1e-8)
            {
                return BuildRotationAroundAxis(source.MakeOrthogonalVector(), Math.PI);
            }

            return Identity;
        }

        /// <summary>
        /// Applies the 3x3 part, then adds E03, E13 and E23 as the translation.
        /// </summary>
        public Vector3 Transform(Vector3 v)
        {
            return new Vector3(
                E00 * v.X + E01 * v.Y + E02 * v.Z + E03,
                E10 * v.X + E11 * v.Y + E12 * v.Z + E13,
                E20 * v.X + E21 * v.Y + E22 * v.Z + E23);
        }

        /// <summary>
        /// Builds a new Mesh from source and replaces each of its vertices with the transformed
        /// point; facets are not touched.
        /// </summary>
        public Mesh Transform(Mesh source)
        {
            Mesh res = new Mesh(source);
            for (int i = 0; i < res.Vertices.Count; i++)
            {
                res.Vertices[i] = Transform(new Vector3(res.Vertices[i])).ToPoint();
            }
            return res;
        }

        /// <summary>
        /// Er c is row r, column c; column 3 holds the translation.
        /// </summary>
        public double E00, E01, E02, E03;
        public double E10, E11, E12, E13;
        public double E20, E21, E22, E23;
    }
}
