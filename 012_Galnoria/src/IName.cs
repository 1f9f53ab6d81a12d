using System.Xml.Linq;

namespace Galnoria
{
    /// <summary>
    /// Named concept with a type, a template and an element form.
    /// </summary>
    public interface IName : IBe
    {
        Name Name { get; }

        _Type I { get; }

        /// <summary>
        /// The template of the concept
        /// </summary>
        Template Template { get; }

        /// <summary>
        /// XElement
        /// </summary>
        _Element Element { get; }
    }
}
