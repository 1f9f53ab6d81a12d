/*
 * Wraps System.Activator.CreateInstance in one static class, so that code elsewhere can build
 * objects from a type parameter, a Type, a _Type, a name or an XML element, with or without
 * constructor arguments. Only the parameterless generic form catches failures; every other
 * overload lets the reflection exception reach the caller. Enumerable.Activates turns the matching
 * child elements of an XML element into concept objects through the same class.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

#endregion

namespace Galnoria
{
    public static partial class Enumerable
    {
        #region Activates

        /// <summary>
        /// Each child element with the given name is passed to the single-argument constructor of
        /// Object, one new instance per element. The cast to object selects the
        /// Activator&lt;entity&gt;(object) overload. The query is lazy, so the instances are built
        /// again on every enumeration.
        /// </summary>
        private static IEnumerable<Object> Activates<Object>(XElement element, string name) where Object : IConcept
            => element.Elements(name).Select(nod => Activate.Activator<Object>((object)nod));
        #endregion
    }

    #region Gender

    #region Access

    public static class Activate
    {
        #region Simple

        /// <summary>
        /// Needs a public parameterless constructor on entity.
        /// </summary>
        public static entity Activator<entity>()
        {
            try
            {
                return System.Activator.CreateInstance<entity>();
            }
            catch (System.Exception e)
            {
                // When construction fails, the Failure is built from the operation name, the type
                // and the caught exception, and the caller gets default(entity) instead of an
                // exception: null for a reference type.
                new Failure("Activate", (_Type)(typeof(entity)), e);
                return default(entity);
            }
        }

        /// <summary>
        /// Calls the single-argument overload for each source, so each source becomes the one
        /// constructor argument of a new entity. The result is lazy.
        /// </summary>
        public static IEnumerable<entity> Activator<entity>(this IEnumerable<object> sources) where entity : IName
            => System.Linq.Enumerable.Select(sources, source => Activator<entity>(source));

        /// <summary>
        /// Because parameter is typed object and not object[], C# wraps it in a one-element array
        /// for the params call. The constructor chosen is therefore the one taking a single
        /// argument.
        /// </summary>
        public static entity Activator<entity>(object parameter)
            => (entity)System.Activator.CreateInstance(typeof(entity), parameter);

        public static entity Activator<entity>(object[] parameters)
            => (entity)System.Activator.CreateInstance(typeof(entity), parameters);

        #endregion

        #region Element

        public static entity Activator<entity>(_Element element) => (entity)System.Activator.CreateInstance(typeof(entity), new object[] { element });

        #endregion

        #region String

        /// <summary>
        /// The Type comes from Assembly.Get on the given name. The object is then built with that
        /// type's parameterless constructor.
        /// </summary>
        public static object Activator(string name) => System.Activator.CreateInstance(new Assembly().Get(name));

        #endregion

        #region Type

        public static object Activator(Type type) => System.Activator.CreateInstance(type);

        public static object Activator(_Type type) => Activator(type.Value);

        /// <summary>
        /// The name is wrapped in a one-element array so that the constructor taking a single
        /// string-compatible argument is chosen.
        /// </summary>
        public static object Activator(Type type, string name) => Activator(type, new object[] { name });

        public static object Activator(Type type, object par) => Activator(type, new object[] { par });

        #endregion

        #region Object

        public static object Activator(Type type, object[] par) => System.Activator.CreateInstance(type, par);

        #endregion
    }

    #endregion

    #endregion
}
