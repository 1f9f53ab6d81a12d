/*
 * Wraps an ADO.NET data collection and exposes its items cast to part, but only while _Exist
 * reports the collection present.
 */
using System.Data;
using System.Linq;
using Galnoria;
using Galnoria.Object;

namespace Galnoria.Data.Arch
{
    public class Alternate<partscollection, part> : Concept<partscollection, part>
        where partscollection : InternalDataCollectionBase
        where part : IConcept
    {
        bool Be1 { get { return _Exist.Exist(this, Value); } }
        
        protected partscollection Collection { get { return Value; } }

        /// <summary>
        /// Gives null, not an empty sequence, when Be1 is false, so callers must check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<part> Parts { get { return Be1 ? Collection.Cast<part>() : null; } }

        public Alternate(partscollection parts) : base(parts) { }
    }
}
