/*
 * Holds a Slice and an Angle part and builds a Rotation about the axis's unit vector on first use.
 * It checks whether a named position lies on the axis by scanning a Dimension by Dimension grid of
 * positions supplied by subclasses.
 */
using System.Windows.Media.Media3D;
using Galnoria;

namespace Galnoria.Space
{
    public abstract class Axis : Concept<Slice, Angle>
    {
        protected abstract bool Applies(Motion motion);

        public bool Have(string position)
        {
            return Get(position);
        }

        public Slice Slice { get { return Value; } }
        public Angle Angle { get { return First_Part; } }

        protected abstract Position Position(int first, int second);

        public abstract Vector3D Vector { get; }
        public string Position(string pos) { return Angle.Position(pos, axis); }
        /// <summary>
        /// The rotation about this axis's vector, built on the first read and kept with its handlers.
        /// </summary>
        public Rotation Rotation { get { return rotation ?? (rotation = new Rotation(Vector)); } }
        /// <summary>
        /// Stays null until Rotation's first read. The kept object then holds Rotater's handlers
        /// from one read to the next.
        /// </summary>
        private Rotation rotation;

        public abstract Kernel.axis axis { get; }

        public Axis() { }

        protected bool Get(string position)
        {
            // Tries each i, j pair from Statics.Zero up to Statics.Dimension - 1. It returns true
            // at the first position that exists and matches, and false when none does.
            for (int i = Statics.Zero; i < Statics.Dimension; i++)
            {
                for (int j = Statics.Zero; j < Statics.Dimension; j++)
                {
                    Position pos = Position(i, j);
                    if (_Exist.Exist(this, pos) && pos.Be(position))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Raises the kept Rotation's Rotater with this axis's vector.
        /// </summary>
        public void Rotate() { Rotation.Rotate(); }

        public override void Execute()
        {
            new Model();
        }
    }
}
