/*
 * A typed row over a DataRow. Its Columns, Table and Keys are rebuilt from the row's own table on
 * each access.
 */
using System;
using System.Data;
using Galnoria;

namespace Galnoria.Object
{
	public class Row<reference> : Row
		where reference : IConcept
	{
		/// <summary>
		/// A new wrapper is built on every read, so results are not cached.
		/// </summary>
		private Columns<reference> Columns { get { return new Columns<reference>(Value.Table.Columns); } }
		private Table<reference> Table { get { return new Table<reference>( Value.Table ); } }
		private DataColumn[] Keys { get { return Table.Keys; } }
		public override System.Type Type { get { return typeof(reference); } }
		public	reference Reference { get { return new Synchronous<reference>( Value ).Reference; } }
		public Row(Row row, Row nextRow) : base(row.Value) { Instancise( nextRow ); }
		public Row(DataRow source) : base(source) { }
		public Row(DataRow row, IConcept other) : base(row) { Populate(other); }
		private void Instancise(Row nextRow) { }
		private void Populate(reference target) { }
		public override void Set(System.Data.DataRow nextRow)
		{ base.Set(nextRow);
			try{
			}
			catch(System.Exception Exception) { Console.WriteLine( Exception.Message ); return; }
		}
		private string Extract(DataRow row) { return string.Empty; }
		private void Populate(IConcept target) { }
		/// <summary>
		/// For each of this table's columns, the value is copied from the column of the same name
		/// in additional, but only when _Exist.Exist passes.
		/// </summary>
		private void Update(DataRow additional)
		{
			DataColumn col;
			foreach( var key in Columns.Values ) {
				// The name indexer of DataColumnCollection returns null when additional's table
				// has no such column.
				col = additional.Table.Columns[key.ColumnName];
				if(_Exist.Exist( this, col ) )
					Value[key] = additional[col]; } }
	}
}
