/*
 * Wraps an XNamespace as a concept whose text is the attribute form xmlns='uri'. The URI can come
 * from a property's value, a Name, a string or the default Statics.NameSpace. Adding a string to
 * it produces a qualified XName.
 */
#region

using System.Xml.Linq;

#endregion

namespace Galnoria
{
    public class NameSpace : Concept<XNamespace, IName>
    {
        #region Constructors

        /// <summary>
        /// The URI is the text of prop.Value, the wrapped PropertyInfo.
        /// </summary>
        public NameSpace(Property prop) : base(string.Format("xmlns='{0}'", prop.Value), XNamespace.Get(prop.Value.ToString()))
        {
        }

        public NameSpace(Name name) : base(string.Format("xmlns='{0}'", name.ToString()), XNamespace.Get(name.ToString()))
        {
        }

        public NameSpace(string name) : base(string.Format("xmlns='{0}'", name), XNamespace.Get(name))
        {
        }

        /// <summary>
        /// With no argument, the namespace is "Galnoria.Settings".
        /// </summary>
        public NameSpace() : base(string.Format("xmlns='{0}'", Statics.NameSpace), XNamespace.Get(Statics.NameSpace))
        {
        }

        #endregion

        #region Accessors

        /// <summary>
        /// The name is the namespace URI, not the xmlns='…' text.
        /// </summary>
        public override Name Name => new Name(Value.NamespaceName);

        /// <summary>
        /// For example, the default namespace plus "Item" gives the XName {Galnoria.Settings}Item.
        /// </summary>
        public static XName operator +(NameSpace space, string name) => space.Value + name;

        #endregion
    }
}
