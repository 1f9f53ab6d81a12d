/*
 * Treats a data row as a concept whose parts are columns. Default parts receive one Column for
 * each column in the row's table. Name and identity are rebuilt from those parts by a new Matrix
 * Namer or Identifier on every read.
 */
using System.Data;
using Galnoria.Object;

namespace Galnoria.Object {
	public abstract class Source : Concept<System.Data.DataRow, Column> {
		protected virtual Galnoria.Identifier Identity { get { return Identifier.Value; } }
		public override Name Name { get { return Namer.Value; } }
		Galnoria.Data.Matrix.Identifier Identifier { get { return new Galnoria.Data.Matrix.Identifier(Parts); } }
		Galnoria.Data.Matrix.Namer Namer { get { return new Galnoria.Data.Matrix.Namer(Parts); } }
		Table Table { get { return new Table(Value.Table); } }
		DataColumnCollection Columns { get { return Table.DataTable.Columns; } }
		public Source(System.Data.DataRow source) : base(source) {}
		protected override void Default_Parts() {
			// The base default parts are set up before the table's columns are appended.
			base.Default_Parts();
			Columnise();
		}
		void Columnise() {
			foreach(DataColumn dataColumn in Columns)Add(new Column(dataColumn));
		}
	}
}
