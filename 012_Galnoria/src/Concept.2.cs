/*
 * Fixes the part type of Concept to IName and forwards each constructor to the two-parameter
 * Concept; the Integer constructor casts to IName so that the single-part constructor is chosen
 * over the value one.
 */
namespace Galnoria
{
    public class Concept<value> : Concept<value, IName>
    {
        public Concept()
        {
        }


        #region Instanciations

        public Concept(value entity) : base(entity)
        {
        }

        public Concept(File file) : base(file)
        {
        }

        public Concept(_Element element) : base(element)
        {
        }

        public Concept(Name name) : base(name)
        {
        }

        public Concept(string name, value a) : base(name, a)
        {
        }

        public Concept(IName name1, IName name2) : base(name1, name2)
        {
        }

        public Concept(Integer identifier) : base((IName)identifier)
        {
        }
        #endregion
    }
}
