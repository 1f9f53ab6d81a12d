/*
 * Creates a reference instance from a row by activating it with the row's Name and an Identifier
 * built from its parts.
 */
using System;
using Galnoria;

namespace Galnoria.Object
{
	public class _DataRow<reference> : Galnoria.Object.Columns
		where reference : IConcept
	{
		public reference Reference { get {
			return Galnoria.Activate.Activator<reference>( Parameters ); } }
		/// <summary>
		/// The order Name, then Identifier, is the order of the arguments the activation receives.
		/// </summary>
		private object[] Parameters { get { return new object[]{ Name, Identifier }; } }
		private Identifier Identifier { get { return new Galnoria.Data.Matrix.Identifier( new Enumeration<Column>( Parts ) ).Value; } }
		public _DataRow(System.Data.DataRow row) : base(row) { } }
}
