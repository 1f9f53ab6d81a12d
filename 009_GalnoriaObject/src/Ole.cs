using System.Data.OleDb;
using System.Data;
using Galnoria.Kernel;

namespace Galnoria.Object {
	public class Ole : Concept<OleDbConnection, Command> {
		public Command Command { get { return First_Part; } }
		public OleDbConnection Connection { get{ return Value; } }
		public DataTable DataTable {
			get{
				// Each read builds a new adapter over the command and returns a fresh table.
				return new _Adapter(Command.Ole).Table.DataTable;
			}
		}
		/// <summary>
		/// The sentence is wrapped in a new Command that becomes the first part.
		/// </summary>
		public Ole(Sentence sentence, OleDbConnection connection) : base(connection, new Command(sentence)) {}
		public Ole(string table, OleDbConnection connection) : base(table, connection) {}
		protected virtual void Create() {
		}
	}
}
