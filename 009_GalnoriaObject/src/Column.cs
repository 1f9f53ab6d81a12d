using System;
using Galnoria;

namespace Galnoria.Object
{
	public class Column : Concept<System.Data.DataColumn>
	{
		/// <summary>
		/// Parses the full Name, which includes the Second suffix, not just the column name.
		/// </summary>
		public int Numeral { get { return new Galnoria.Integer( Name ).Value; } }
		/// <summary>
		/// The name is the DataColumn name followed by Second's text, when there is a Second.
		/// </summary>
		public override Name Name { get { return (Name)( Value.ColumnName + Second ); } }
		public Column( string name, System.Type type) : base(new System.Data.DataColumn( name, type ) ) { }
		public Column( System.Data.DataColumn col ) : base( col ) { }
		public void Set( Galnoria.Object.Property prop ) { }
		public void Set( object value ) { }
	}
}
