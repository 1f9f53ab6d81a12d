/*
 * From_To pairs a Boolean value, read by Be_Anti, with From and To positions held as parts. Its
 * slices come from the From position, and subclasses say which axes turn. Motion pairs such a move
 * with the mouse button behind it and passes its fields through.
 */
using System;

namespace Galnoria.Space
{
    public abstract class From_To : Concept<Boolean, Position>
    {
        public Position From { get { return First_Part; } }
        public Position To { get { return Second_Part; } }

        public abstract bool Rotate_X { get; }
        public abstract bool Rotate_Y { get; }
        public abstract bool Rotate_Z { get; }
        public Slice X { get { return From.Slice_X; } }
        public Slice Y { get { return From.Slice_Y; } }
        public Slice Z { get { return From.Slice_Z; } }
        public bool Be_Anti { get { return Value.Value; } }

        /// <summary>
        /// Passes only From, so To reads a second part that this constructor does not supply.
        /// </summary>
        public From_To(Position From) : base(From)
        { }
    }
    public class Motion : Concept<From_To, Clicker>
    {
        public Position From { get { return From_To.From; } }
        public Position To { get { return From_To.To; } }
        protected From_To From_To { get { return First; } }

        /// <summary>
        /// Returns a new unset Slice on each read. It holds Statics.Not_Found until its Execute
        /// draws a value.
        /// </summary>
        public Slice Slice { get { return new Slice(); } }
        public Clicker Click { get { return First_Part; } }

        public bool Be_Anti { get { return From_To.Be_Anti; } }
        public bool Rotate_X { get { return From_To.Rotate_X; } }
        public bool Rotate_Y { get { return From_To.Rotate_Y; } }
        public bool Rotate_Z { get { return From_To.Rotate_Z; } }

        public Motion(From_To segment, Clicker click) : base(segment, click) { }

    }
}
