/*
 * Abstract Many that picks one value out of a fixed set of alternatives, which are either passed
 * in as a list or added by a subclass's Add during Prepare. The chosen position is located from a
 * value, or from the first child element whose name is the alt type's full name, and Be_Error is
 * true while that position equals Statics.Not_Found.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galnoria
{
    public abstract class Exhaustive<alt> : Many<alt>
    {
        public override bool Be_Error
        {
            get { return Position == Statics.Not_Found; }
        }

        string Default_Name
        {
            get { return typeof(alt).ToString(); }
        }

        public Exhaustive(IEnumerable<alt> possibles)
            : base(possibles.Count(), possibles)
        { }

        public Exhaustive(alt value, IEnumerable<alt> possibles)
            : base(possibles.Count(), possibles)
        { Locate(value); }

        public Exhaustive(int max, alt value)
            : base(max)
        {
            Locate(value);
        }
        public Exhaustive(int max, _Element element)
            : base(max)
        {
            Locate(element);
        }

        void Locate(_Element element)
        {
            Set(element.Elements(Default_Name).FirstOrDefault());
        }

        protected override void Prepare()
        {
            base.Prepare();
            Add();
        }

        void Locate(alt value)
        {
            Set(Get(value));
        }
        
        protected abstract void Add();
    }
}
