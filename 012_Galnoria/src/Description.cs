/*
 * A list of Sentence objects. It can be built empty, from one string that becomes a single
 * sentence, or from several strings, each becoming one sentence in order.
 */
#region

using System.Collections.Generic;
using System.Linq;

#endregion

namespace Galnoria
{
    public class Description : List<Sentence>
    {
        #region Constructors

        public Description()

        {
        }

        public Description(string fullname) : base(new[] { new Sentence(fullname) })
        {
        }

        public Description(IEnumerable<string> strings) : base(strings.Select(str => new Sentence(str)))
        {
        }

        #endregion
    }
}
