/*
 * Builds a Template that always starts with a new Equation_Prefix, with a default or supplied
 * suffix.
 */
using Galnoria.Core;

namespace Galnoria.Kernel
{
    public class Equation : Template
    {
        public Equation() : base(new Equation_Prefix(), new Equation_Suffix()) { }

        /// <summary>
        /// The given suffix goes to the base constructor as is, with no null check here.
        /// </summary>
        public Equation(Template suffix) : base(new Equation_Prefix(), suffix) { }
       
    }
}
