/*
 * Holds a turn as a direction, clockwise or anticlockwise, with the degree count in a
 * Galnoria.Core.Double first part. Sin and Cos read those degrees after converting them to
 * radians.
 */
using Galnoria;
using Galnoria.Core;
using System;

namespace Galnoria.Space
{
    public class Angle : Concept<direction, Galnoria.Core.Double>
    {
        public bool Be_Clock { get { return Rotation == direction.Clock; } }
        public direction Rotation { get { return First; } }
        public double Degrees { get { return First_Part.Value; } }

        /// <summary>
        /// Gives the number of quarter turns the angle stands for. It is 0 here, and subclasses
        /// override it.
        /// </summary>
        public virtual int Number { get { return 0; } }
        public double Sin { get { return System.Math.Sin(Pi); } }
        public double Cos { get { return System.Math.Cos(Pi); } }
        /// <summary>
        /// Converts degrees to radians. For 90 this gives about 1.5708, so Sin is 1 and Cos is
        /// about 0.
        /// </summary>
        protected double Pi { get { return Degrees * System.Math.PI / 180; } }

        public Angle() { }

        /// <summary>
        /// Builds a zero-degree angle in the given direction.
        /// </summary>
        public Angle(bool anti) : this(0d, anti) { }

        /// <summary>
        /// With no direction given, a random integer, 0 or 1, picks one: zero means anticlockwise and
        /// one means clockwise.
        /// </summary>
        public Angle(double angle) : this(angle,
            new Galnoria.Core.Random(Statics.Zero, Statics.One + Statics.One).Integer == 0) { }

        /// <summary>
        /// When anti is true the direction is Anti_Clock, otherwise Clock.
        /// </summary>
        public Angle(double angle, bool anti) :
        base(anti ? direction.Anti_Clock : direction.Clock, new Galnoria.Core.Double(angle)) { }

        public string Position(string start, Galnoria.Kernel.axis axis)
        {
            return null;
        }

        public void Increase(double angle)
        {
            // Only the added angle is rounded, and Math.Round rounds halves to even, so 2.5 adds
            // 2. Adding 4.6 to 10.3 stores 15.3.
            First_Part.Set(Degrees + System.Math.Round(angle));
        }
    }

}
