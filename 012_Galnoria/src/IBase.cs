using System.Collections.Generic;

namespace Galnoria
{
    /// <summary>
    /// Named, extensible, cleanable concept with properties found by type, name or enum value.
    /// </summary>
    public interface IBase : IName, IExtend, IClean
    {
        /// <summary>
        /// Property found by its type.
        /// </summary>
        Property Property(_Type name);

       /// <summary>
       /// A Property
       /// </summary>
       /// <param name="name"></param>
       /// <returns></returns>
        Property Property(string name);

        /// <summary>
        /// A Property by property
        /// </summary>
        /// <param name="prop"></param>
        /// <returns></returns>
        Property Property(property prop);

        /// <summary>
        /// The properties
        /// </summary>
        /// <returns></returns>
        IEnumerable<Property> Properties();

        /// <summary>
        /// Properties
        /// </summary>
        /// <param name="names"></param>
        /// <returns></returns>
        IEnumerable<Property> Properties(IEnumerable<string> names);
    }
}
