namespace Galnoria
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Linq;
    /// <summary>
    /// <para>Extension of the concept of type System.Xml.Linq.XDocument</para>
    /// </summary>
    public class Document : Concept<XDocument, IName>
    {
        /// <summary>
        /// <para>Opens the current XDocument.</para>
        /// </summary>
        public _Element Root { get { return new Galnoria.Root(Value); } }
        /// <summary>
        /// <para>Gives enumeration of _Element.</para>
        /// </summary>
        public System.Collections.Generic.IEnumerable<_Element> Elements() { return Root.Elements(); }
        /// <summary>
        /// <para>Gives element with type _Type that has correspondance with name.</para>
        /// </summary>
        /// <param name="type">A type value</param>
        private System.Collections.Generic.IEnumerable<_Element> Elements(_Type type) { return Elements((string)type.Alias); }
        /// <summary>
        /// <para>Gives element with string name that has correspondance with name.</para>
        /// </summary>
        /// <param name="name">A string value</param>
        public System.Collections.Generic.IEnumerable<_Element> Elements(string name) { return Root.Elements(name); }
        /// <summary>
        /// <para>Gives element with type target that has correspondance with name.</para>
        /// </summary>
        public System.Collections.Generic.IEnumerable<_Element> Elements<type>() { return Elements(new _Type(typeof(type))); }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// </summary>
        /// <param name="fullName">string value of the full path of the xml file</param>
        public Document(string fullName) : base(new Galnoria.File(fullName).Document) { }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// </summary>
        /// <param name="document">Object of type XDocument</param>
        public Document(XDocument document) : base(document) { }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// </summary>
        /// <param name="stream">Custom stream Object of _Stream class type</param>
        public Document(Galnoria._Stream stream) : base(stream.Document) { }
        /// <summary>
        /// <para>Joins the texts lying side by side in an element into one text.</para>
        /// </summary>
        public void Combine()
        {
            foreach (XText text in Value.DescendantNodes().OfType<XText>().Where(text => text.PreviousNode is XText).ToList())
            {
                ((XText)text.PreviousNode).Value += text.Value;
                text.Remove();
            }
        }
    }
}
