/*
 * Wraps an XML element with a Tag. It offers attribute lookup, content, source text, and
 * Concatenate, which moves matching child elements into this element. Re_Value runs Sourcise,
 * which subclasses override.
 */
using System;
using System.Globalization;
using Galnoria;

namespace Galnoria.Object
{
	public class XNode : Concept<Tag,IName>
	{
		/// <summary>
		/// Ignores case under the invariant culture, so "ID" and "id" compare equal.
		/// </summary>
		protected bool Compare(string first, string second)
		{ return string.Compare( first, second, true, CultureInfo.InvariantCulture ) == 0; }
		public Tag Tag { get { return Value; } }
		public Galnoria.XAttribute Attribute( property prop ) {
			return Element.Attribute( (Name)prop.ToString() ); }
		public string Content{ get { return Element.Value; } }
		private System.Collections.Generic.IEnumerable<_Element> Subs( string selection )
			{ return Element.Elements( selection ); }
		protected string Source { get { return Element.ToString(); } }
		public XNode() : base() { }
		public XNode( string content ) : base( content) { }
		public XNode( Tag tag ) : base( tag ) { }
		public XNode( string content, Tag tag) : base( (Name)content, tag) { }
		/// <summary>
		/// InnerXml holds only the node's children and text, so the node's own tag is not kept.
		/// </summary>
		public XNode(System.Xml.XmlNode node) : base(new _Element(node.InnerXml)) { }
		public XNode(System.Xml.Linq.XElement node) : base(new _Element(node)) { }
		public XNode(System.Xml.Linq.XElement node, string name) : base((Name)name, (object)new _Element(node)) { }
		public XNode(_Element node) : base(node) { }
		protected override void Re_Value()
		{
			// Sourcise runs only when there is a value. Any exception it throws is swallowed, and
			// the base re-value stays done.
			base.Re_Value(); try { if( Have_Value ) Sourcise(); } catch( System.Exception ) { return; }
		}
		protected virtual void Sourcise() { }
		/// <summary>
		/// Each matching sub-element is added to a Builder on this element, with the line-feed
		/// flag, and is then removed from where it was.
		/// </summary>
		public void Concatenate( string selections, bool with_LF)
		{ Builder with = new Builder( Element );
		  foreach( var sub in Subs( selections ))
		  { with.Add( sub, with_LF );
	  	    sub.Remove(); } }
		public virtual void Export() {
		}
	}
}
