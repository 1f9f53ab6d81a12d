/*
 * Static 3D vector helpers (cross product and an angle between vectors), a random angle, and an
 * axis enum.
 */
using Galnoria.Core;
using System;

namespace Galnoria.Space
{
    public static class Universe
    {
        /// <summary>
        /// Right-handed cross product, e.g. (1,0,0)×(0,1,0): x=0·0−0·1=0, y=0·0−1·0=0, z=1·1−0·0=1,
        /// giving (0,0,1).
        /// </summary>
        public static Vector3D Cross_Product(Vector3D first, Vector3D second)
        {
            double xnumber = first.Y * second.Z - first.Z * second.Y;
            double ynumber = first.Z * second.X - first.X * second.Z;
            double znumber = first.X * second.Y - first.Y * second.X;

            return new Vector3D(xnumber, ynumber, znumber);

        }

        public static double Scalar_Product(Vector3D first, Vector3D second)
        {
            // Returns the angle in radians, not the dot product, e.g. (1,0,0),(0,1,0) gives
            // acos(0)=π/2; a zero-length vector gives 0/0, so NaN.
            return Math.Acos((first.X * second.X + first.Y * second.Y + first.Z * second.Z) / (first.Length * second.Length));
        }


        /// <summary>
        /// Set once at type initialization, so reads reuse that value rather than drawing a new
        /// angle.
        /// </summary>
        public static double Random_Angle = ((Systems<Angle>)new _Sons<Angle>()).Random.Degrees;
    }

    /// <summary>
    /// Values 0, 1, 2 line up with X, Y, Z component order.
    /// </summary>
    public enum Ax
    {
        X = 0,
        Y = 1,
        Z = 2

    }
}
