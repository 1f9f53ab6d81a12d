using Galnoria.Object;
using Galnoria.Space;
using System.Xml.Linq;
using XAlias = System.Xml.Serialization.XmlElementAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Shared helpers and the identifier counter for this namespace.
    /// </summary>
    static class Module
    {
        internal const string Root = "root";

        internal static string Value(this _Element node)
        {
            // A null node gives an empty string; otherwise '@' becomes a space and the result is
            // trimmed, so "@I3@" gives "I3".
            return node != null ? AValue(node).Replace('@',' ').Trim() : string.Empty;
        }

        internal static string AValue(this _Element node)
        {
            return new Galnoria.Object.XNode(node).Attribute(property.Attribute).Value.ToString();
        }

        /// <summary>
        /// Process-wide counter shared by every Id_Template.
        /// </summary>
        internal static Integer Compteur = new Integer();
    }
}
