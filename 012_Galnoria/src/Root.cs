namespace Galnoria
{
    using System.Xml.Linq;
    /// <summary>
    /// <para>Extension of the _Element type on the root element of a document.</para>
    /// </summary>
    public class Root : _Element
    {
        /// <summary>
        /// <para>Constructor of Root by assignment of an element of the document.</para>
        /// </summary>
        /// <param name="source">An XElement object</param>
        public Root(XElement source) : base(source.Document.Root) { }
        /// <summary>
        /// <para>Constructor of Root by assignment of a document.</para>
        /// </summary>
        /// <param name="source">An XDocument object</param>
        public Root(XDocument source) : base(source.Root) { }
    }
}
