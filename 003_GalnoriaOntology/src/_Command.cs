/*
 * Concept wrapping a DbCommand, exposing its command type and executing it as a non-query during
 * preparation.
 */
using System;
using System.Data.Common;

namespace Galnoria.Ontology
{
    public abstract class _Command<command> : Concept<command, IName> where command : DbCommand
    {
        protected System.Data.CommandType Type { get { return base.Value.CommandType; } }

        public _Command(command c) : base(c) { }

        protected override void Prepare()
        {
            // Base preparation runs first, so the command executes only after it.
            base.Prepare();
            command c = base.Value;
            // The affected row count is discarded.
            c.ExecuteNonQuery();
        }
    }
}
