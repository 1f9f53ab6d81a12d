/*
 * Forwards most data members (DataTable, Rows, Columns, Keys, New) to the wrapped table in Value.
 * Rows enter through the Add and Create overloads: Create builds a Row from New and the given
 * object, and the Add overloads pass the result to Value or base. Extend grows columns and then
 * rows.
 */
using Galnoria.Core;
using System;
using System.Linq;
using System.Data;
using Galnoria;

namespace Galnoria.Object
{
	/// <summary>
	/// Typed view over a Galnoria.Object.Table whose rows map to entity instances; the table itself
	/// is held in Value.
	/// </summary>
	public class Table<entity> : Multiple<Table, entity>
		where entity : IConcept
	{
		private bool Exist { get { return _Exist.Exist( this, Key ); } }
		public DataTable DataTable { get { return Value.DataTable; } }
		public System.Collections.Generic.IEnumerable<Row> Rows { get { return Value.Rows; } }
		public System.Collections.Generic.IEnumerable<Column> Columns { get { return Value.Columns; } }
		private Columns<entity> Entities { get { return new Columns<entity>(); } }
		public override Type Type { get { return typeof( entity ); } }
		/// <summary>
		/// ElementAt walks Rows up to Position, and throws ArgumentOutOfRangeException when
		/// Position is out of range, including the -1 that Re_Set selects.
		/// </summary>
		private Row Current { get { return Rows.ElementAt( Position ); } }
		public virtual Galnoria.Object.Property Key { get { return null; } }
		public override Name Name { get { return (Name)DataTable.TableName; } }
		protected Column Col_Name { get { return Value.Name; } }
		public DataColumn[] Keys { get { return Value.Keys; } }
		private DataRow New { get { return Value.New; } }
		public override System.Collections.Generic.IEnumerable<entity> Instances { get { return Value.Instances<entity>(); } }
		public Table(DataTable table) : base(new Galnoria.Object.Table(table)) { }
		public Table(Galnoria.Object.Table table) : base(table) { }
		public void ReName(_Type type) { var a = DataTable;
			// Appends to the current name. For example, "Orders" with a type named Item becomes
			// "Orders", then Statics.Slash, then "Item". Repeated calls keep appending.
			a.TableName = a.TableName + Statics.Slash + (string)type.Name; }
		private void Add(DataRowCollection rows)
		{
			// The rows are enumerated only when _Exist.Exist passes for this table and the
			// collection.
			if (_Exist.Exist( this, rows ))
				foreach (DataRow row in rows) { Add(row); }
		}
		public void Extend<other>(System.Collections.Generic.IEnumerable<Galnoria.Object.Property> functionals,
			System.Collections.Generic.IEnumerable<other> others)
			where other : IConcept
		{
			Extend_Columns(functionals); Extend_Rows(others);
		}
		private void Extend_Columns(System.Collections.Generic.IEnumerable<Galnoria.Object.Property> properties) { }
		private void Add(Columns<entity> columns) { Value.Add(columns.Values); }
		private void Add( DataRow row) { }
		private void Extend_Rows<other>(System.Collections.Generic.IEnumerable<other> others)
			where other : IConcept { }
		private void Create<other>(other Other)
			where other : IConcept { Add(new Row<entity>(New, Other)); }
		private void Extend<other>(entity reference, other Other)
			where other : IConcept { }
		private void Extend<other>(string key, other Other)
			where other : IConcept { }
		private void Extend<other>(other Other)
			where other : IConcept { Locate(); Re_Set(); }
		private void Locate() { }
		/// <summary>
		/// The base reset runs first, then position -1 is selected.
		/// </summary>
		public override void Re_Set() { base.Re_Set(); Select(-1); }
		/// <summary>
		/// Unlike Create&lt;other&gt;, this adds the row's DataRow directly, without the error
		/// check.
		/// </summary>
		private void Create(entity ent) { Add(new Row<entity>(New, ent).Value); }
		/// <summary>
		/// Rows flagged Be_Error are skipped, and any exception is swallowed, so a failed row is
		/// dropped without being reported.
		/// </summary>
		private void Add(Row<entity> row) { try { if (!row.Be_Error) Add(row.Value); return; }
			catch(System.Exception) { return; } }

		private void Keyse()
		{
		}
		/// <summary>
		/// Raw DataColumns go to the wrapped table, while a Column goes to base through its First.
		/// </summary>
		public void Add(System.Data.DataColumn column) { Value.Add(column); }
		public void Add(Galnoria.Object.Column column) { base.Add(column.First); }
	}
}
