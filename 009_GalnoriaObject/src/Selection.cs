/*
 * An abstract node collection for a query result. Subclasses supply Concatenate, and Continuate
 * calls it. The file constructor takes the named elements from the file's document.
 */
using System;
using Galnoria;
using System.Xml.Linq;
using System.Xml;

namespace Galnoria.Object
{
// A selection is a single selection result from a document query, containing many nodes.
	public abstract class Selection : Nodes
	{
		public abstract void Concatenate();
		protected Sentence Or( string first, string second ) {
			// Joins the two strings into one Name, casts it to text, and wraps it as a Subject
			// inside an Or sentence.
			return new Or( new Subject( (string)new Name( first, second) ) ); }
		public Selection(System.Xml.XmlNodeList list) : base(list) { }
		public Selection(System.Collections.Generic.IEnumerable<XNode> list) : base( list ) { }
		public Selection(string name, File file) : base( name, new Document(file.Document) ) { }
		public Selection(System.Collections.Generic.IEnumerable<XElement> elements) : base( elements ) { }
		public Selection(_Element element) : base(element) { }
		public void Continuate() { Concatenate(); }
	}
}
