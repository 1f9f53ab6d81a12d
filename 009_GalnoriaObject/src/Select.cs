/*
 * Select fixes a command's verb to select, and All adds the All complement to form a select-all
 * command over a connection.
 */
namespace Galnoria.Object {
	public abstract class Select<reference> : Command<reference> where reference : IConcept {
		protected override Verb Verb { get { return new Verb(verb.Select); } }
		public Select(System.Data.Common.DbConnection connection) : base(connection) {}
	}
	public class All<reference> : Select<reference> where reference : IConcept {
		protected override Complement What { get { return new Complement(Statics.All); } }
		/// <summary>
		/// OleDbConnection derives from DbConnection, so this overload reaches the same base
		/// constructor.
		/// </summary>
		public All(System.Data.OleDb.OleDbConnection connection) : base(connection) {}
		public All(System.Data.Common.DbConnection connection) : base(connection) {}
	}
}
