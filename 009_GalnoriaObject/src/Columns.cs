/*
 * Wraps DataColumn objects as Column concepts tied to a reference type, and renders them as text
 * through a column template. Constructors wrap each incoming DataColumn in a Column, and Values
 * unwraps them again. Type, and through it Functionals and Properties, come from the reference
 * type parameter.
 */
using System;
using System.Linq;
using Galnoria;

namespace Galnoria.Object
{
	public class Columns<reference> : Objects<Column>
		where reference : IConcept
	{
		public	bool Be_Keyed { get { return !Key.Be_Error; } }
		private Galnoria.Object.Property Key { get { return null; } }
		public _Type Type { get { return (_Type)(typeof(reference)); } }
		public System.Collections.Generic.IEnumerable<System.Data.DataColumn> Values { get { 
			return this.Instances.Select( col => col.Value ); } }
		private System.Collections.Generic.IEnumerable<Galnoria.Property> Functionals { get {
			return Type.Functionals; } }
		public Columns() : base() { }
		/// <summary>
		/// DataColumnCollection is not generic, so Cast gives a typed sequence for the constructor
		/// below.
		/// </summary>
		public Columns(System.Data.DataColumnCollection cols) : this( cols.Cast<System.Data.DataColumn>() ) { }
		public Columns(
			System.Collections.Generic.IEnumerable<System.Data.DataColumn> comps) : base( comps.Select( col => new Column(col) ) ) { }
		private System.Collections.Generic.IEnumerable<Galnoria.Property> Properties { get { return this.Functionals; } }
		protected override Template Template { get { return new Column_Pattern(); } }
		/// <summary>
		/// The columns as the template lists them, each through its body, joined by its separator.
		/// </summary>
		public override string ToString() { Template template = Template;
			// Each column is passed to Body as format argument 0. For example, with Body "[{0}]"
			// and Separator ",", columns a and b give Prefix + "[a],[b]" + Suffix.
			return template.Prefix + string.Join( template.Separator, Instances.Select( column => string.Format( template.Body, column ) ) ) + template.Suffix; }
	}
}
