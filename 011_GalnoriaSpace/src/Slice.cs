using System;
using Galnoria.Core;

namespace Galnoria.Space
{
    public sealed class Slice : Galnoria.Integer
    {
        public new int Value { get { return base.Value; } private set { Set(value); } }

        /// <summary>
        /// Not_Found marks a slice built without a coordinate.
        /// </summary>
        private bool To_Init { get { return Value == Statics.Not_Found; } }
        
        public Slice(int coordonnee) : base(coordonnee) { }

        public Slice(double coordonnee) : base(Convert.ToInt32(coordonnee)) { }

        public Slice() : base(Statics.Not_Found) { }

        public void Rotate() { }

        /// <summary>
        /// An unset slice draws from Random(Dimension), one of 0 to Dimension - 1, drawing again while
        /// the result equals the current value.
        /// </summary>
        public override void Execute()
        {
            base.Execute();
            
            if (To_Init)
            {
                int value = new Galnoria.Core.Random(Statics.Dimension).Integer;
                if (value == Value) Execute();
                else Value = value;
            }
        }
    }
}
