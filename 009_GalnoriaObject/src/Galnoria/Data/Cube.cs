/*
 * Gathers relations for a _Type: Prepare runs the base step, then the father, brother and property
 * steps, then the custom step, in that order.
 */
using Galnoria.Core;
using Galnoria;
using Galnoria.Object;

namespace Galnoria.Data
{
    public class Cube : Multiple<_Type, IRelation>
    {
        public Cube(_Type type) : base(type) { }
        
        protected override void Prepare() { base.Prepare(); Add_Systematics(); Add_Customs(); }
        
        void Add_Systematics() { Add_Fathers(); Add_Brothers(); Add_Properties(); }

        void Add_Fathers() { }

        void Add_Brothers() { }

        void Add_Properties() { }

        void Add_Customs() { }
    }
}
