using System.Data.Common;
using System.Data;
using Galnoria.Kernel;

namespace Galnoria.Object {
	public class Ole : Concept<DbConnection, Command> {
		public Command Command { get { return First_Part; } }
		public DbConnection Connection { get{ return Value; } }
		public DataTable DataTable {
			get{
				// Each read builds a new adapter over the command and returns a fresh table.
				return new _Adapter(Command.Ole).Table.DataTable;
			}
		}
		/// <summary>
		/// The sentence is wrapped in a new Command of the connection that becomes the first part.
		/// </summary>
		public Ole(Sentence sentence, DbConnection connection) : base(connection, new Command(sentence, connection.CreateCommand())) {}
		public Ole(string table, DbConnection connection) : base(table, connection) {}
		protected virtual void Create() {
		}
	}
}
