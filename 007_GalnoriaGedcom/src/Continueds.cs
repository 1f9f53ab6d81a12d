using System.Xml.Linq;
using Galnoria.Object;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// The continuation lines of a file, folded into their parent lines once loaded.
    /// </summary>
    public class Continueds : Enumeration<Galnoria.Object.XNode>
    {
        private Selection Conts
        {
            get
            {
                return new Cont(Value);
            }
        }

        private Selection Concs
        {
            get
            {
                return new Conc(Value);
            }
        }

        public Continueds(File file) : base(file)
        {
        }

        protected override void Prepare()
        {
            base.Prepare();
            Extend();
        }

        /// <summary>
        /// Each access to Conts builds a new Cont selection from the current value. CONC lines go
        /// first, into the CONT line before them if any, so the CONT lines then carry them in order.
        /// </summary>
        private void Extend()
        {
            Concs.Concatenate();
            Conts.Continuate();
        }
    }
}
