/*
 * _Time is a Pattern<IName> built from one Name. Futur and Past pass that name straight through
 * and add nothing else.
 */
#region


#endregion

namespace Galnoria
{
    public class _Time : Pattern<IName>
    {
        #region Constructors

        public _Time(Name source) : base(source)
        {
        }

        #endregion
    }

    public class Futur : _Time
    {
        #region Constructors

        public Futur(Name source) : base(source)
        {
        }

        #endregion
    }

    public class Past : _Time
    {
        #region Constructors

        public Past(Name source) : base(source)
        {
        }


        #endregion
    }
}
