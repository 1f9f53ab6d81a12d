/*
 * _Adapter builds a data adapter from the provider of the given command's connection, with that
 * command as its select command. Its default part is a DataSet filled by running the command, and
 * Table is that set's first table.
 */
using System.Data;
using System.Data.Common;

namespace Galnoria.Object
{
    public class _Adapter : Concept<DbDataAdapter, DataSet>
    {
        DataSet DataSet { get { return First_Part; } }
        
        public Table Table { get { return DataSet.Table; } }

        public _Adapter(DbCommand command) : base(Adapter(command)) { }

        /// <summary>
        /// The provider of the command's connection makes the adapter, which selects with the command.
        /// </summary>
        static DbDataAdapter Adapter(DbCommand command)
        {
            DbDataAdapter adapter = DbProviderFactories.GetFactory(command.Connection).CreateDataAdapter();
            adapter.SelectCommand = command;
            return adapter;
        }
        
        protected override void Default_Parts()
        {
            base.Default_Parts();
            System.Data.DataSet source = new System.Data.DataSet();
            // Fill opens a closed connection and closes it again, making one table per result set.
            First.Fill(source);
            Add(new DataSet(source));
        }
    }
}
