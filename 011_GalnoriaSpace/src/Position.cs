/*
 * An abstract place in 3D that holds a Point3D and an Angle part. Subclasses give integer
 * coordinates and say which axes it lies on. Each Slice property wraps one of the point's
 * coordinates, which Slice rounds to an int.
 */
using System.Xml.Linq;

namespace Galnoria.Space
{
    public abstract class Position : Concept<Point3D, Angle>
    {
        public abstract int X { get; }
        public abstract int Y { get; }
        public abstract int Z { get; }
        public abstract bool On_X { get; }
        public abstract bool On_Y { get; }
        public abstract bool On_Z { get; }

        public Slice Slice_X { get { return new Slice(First.X); } }
        public Slice Slice_Y { get { return new Slice(First.Y); } }
        public Slice Slice_Z { get { return new Slice(First.Z); } }
        public Angle Angle { get { return First_Part; } }
        public Position() { }
        /// <summary>
        /// The parts come from the XML element through _Element.
        /// </summary>
        public Position(XElement element) :
            base(new _Element(element))
        { }
    }
}
