/*
 * Collects XML nodes as XNode wrappers. They can come from an XmlNodeList, XElement sequences,
 * existing XNodes, a document's elements by name, or an _Element.
 */
using System;
using System.Linq;
using Galnoria;

namespace Galnoria.Object
{
	public class Nodes : Objects<XNode> 
	{
		/// <summary>
		/// XmlNodeList is not generic, so Cast is needed before Select.
		/// </summary>
		public Nodes( System.Xml.XmlNodeList list ) : base(
			list.Cast<System.Xml.XmlNode>().Select( node => new XNode( node ) ) ) { }
		public Nodes( System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> list ) : base(
			list.Select( node => new XNode( node ) ) ) { }
		public Nodes( System.Collections.Generic.IEnumerable<XNode> list ) : base( list ) { }
		public Nodes( string name, Document document ) : this( document.Elements( name ) ) { }
		public Nodes( _Element element ) : base( element ) { }
	}
}
