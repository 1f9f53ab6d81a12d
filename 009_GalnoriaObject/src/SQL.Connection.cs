using System.Data.Common;
using System.Collections.Generic;
using Galnoria;

namespace Galnoria.Object
{
    /// <summary>
    /// Pairs a DbConnection with the command that runs on it.
    /// </summary>
    public class Connection<ole> : Concept<ole, Command>, IGate
        where ole : DbConnection
    {
        public Command Command { get { return First_Part; } }
        
        public _Adapter Adapter { get { return Command.Adapter; } }
        
        /// <summary>
        /// The table the command selects; it runs again on every read.
        /// </summary>
        public Table Table { get {  return Adapter.Table; } }

        /// <summary>
        /// The connection is value; the sentence becomes the text of a command the connection makes.
        /// </summary>
        public Connection(Sentence sentence, ole connection) : base(connection, new Command(sentence, connection.CreateCommand())) { }
        
        public Connection(string table, ole connection) : base((Name)table, connection) { }
        
        public Connection(ole connection) : base(connection) { }
        
        public Connection(File file) : base(file) { }
        
        public Connection(File file, IEnumerable<IName> parts) : base(file) { Add(parts); }
        
        void Add(IEnumerable<IName> parts) { Name.Set(parts); }
        
        protected virtual void Create() { }
        
        /// <summary>
        /// Close leaves the connection reusable, so Open can follow it.
        /// </summary>
        public void Close() { ole connection = Value; connection.Close(); }

        public void Open() { ole connection = Value; connection.Open(); }
    }
}
