using Galnoria.Core;
using System.Linq;
using System.Data.Common;
using System.Collections.Generic;
using Galnoria;

namespace Galnoria.Object
{
    /// <summary>
    /// A SQL command over the connection handed in (OLE DB or another): builds "Verb What From" and reads the table it returns.
    /// </summary>
    public abstract class Command<reference> : Multiple<DbConnection, reference>
        where reference : IConcept
    {
        protected abstract Verb Verb { get; }
        
        protected abstract Complement What { get; }

        Table Table { get { return Connection.Table; } }
        
        Row Row(int i) { return Table.Rows.ElementAt(i); }

        /// <summary>
        /// Reads row i+1, so i must stop one short of the last row.
        /// </summary>
        reference Reference(int i) { return new Row<reference>(Row(i), Row(i + 1)).Reference; }
        
        /// <summary>
        /// Each read builds a new Connection and Table, so the statement runs again on every
        /// enumeration.
        /// </summary>
        public override IEnumerable<reference> Instances { get { return Table.Instances<reference>(); } }

        /// <summary>
        /// Defaults to the reference type as the table name; override this for another source.
        /// </summary>
        protected virtual Complement From { get { return new From((_Type)typeof(reference)); } }
        
        Connection<DbConnection> Connection { get { return new Connection<DbConnection>(Sentence, Value); } }

        Sentence Sentence { get { return new Order(Verb, new Complement[] { What, From }); } }
        
        public Command(DbConnection connection) : base(connection) { }
    }
}
