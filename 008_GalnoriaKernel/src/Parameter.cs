/*
 * Concept over any entity type whose Template is a new Equation. Its constructors forward to the
 * matching base overloads.
 */
namespace Galnoria.Kernel
{
    public class Parameter<entity> : Concept<entity, IName>

    {

        #region Properties

        /// <summary>
        /// A fresh Equation is created on every read.
        /// </summary>
        public override Template Template => new Equation(); 

        #endregion



        #region Constructors

        public Parameter() { }



        public Parameter(string name) : base(name) { }



        public Parameter(entity c) : base(c) { }



        /// <summary>
        /// Arguments not statically typed as string or entity resolve to this object overload.
        /// </summary>
        public Parameter(object parameter) : base(parameter) { } 

        #endregion

    }

}
