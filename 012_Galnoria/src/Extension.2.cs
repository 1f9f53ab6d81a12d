/*
 * Gives positional and set-style helpers over sequences. The twelve methods Ruben to Benjamin
 * return the element at positions 0 to 11. The IEnumerable form returns default when the sequence
 * is null or too short. The Enumeration form reads Instances and throws instead. Further sections
 * project files, filter and remove concepts, build instances through Activator, filter Property
 * sequences, and run Execute or a named method on each concept.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Galnoria
{
    public static partial class Enumerable
    {
        public static T Ruben<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 0);
        }

        public static T Simon<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 1);
        }

        public static T Levi<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 2);
        }

        public static T Juda<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 3);
        }

        public static T Dan<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 4);
        }

        public static T Nephtali<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 5);
        }

        public static T Gad<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 6);
        }

        public static T Asser<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 7);
        }

        public static T Issachar<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 8);
        }

        public static T Zabulon<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 9);
        }

        public static T Joseph<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 10);
        }

        public static T Benjamin<T>(this IEnumerable<T> sources)
        {
            return Sons(sources, 11);
        }

        /// <summary>
        /// Count walks the whole sequence and ElementAt walks it again, so a lazy source is
        /// enumerated twice. For example, with three items, pos 3 gives 3 &lt;= 3 and returns
        /// default, while pos 2 returns the third item. A null source returns default and does not
        /// throw.
        /// </summary>
        private static T Sons<T>(this IEnumerable<T> sources, int pos)
        {
            return sources == null || System.Linq.Enumerable.Count(sources) <= pos ?
                default(T) :
                System.Linq.Enumerable.ElementAt(sources, pos);
        }

        /// <summary>
        /// There is no bounds check here. ElementAt throws ArgumentOutOfRangeException when
        /// Instances holds no element at that position, and this applies to every Enumeration
        /// overload below.
        /// </summary>
        public static T Ruben<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 0);
        }

        public static T Simon<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 1);
        }

        public static T Levi<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 2);
        }

        public static T Juda<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 3);
        }


        public static T Dan<T>(this Enumeration<T> sources) where T : IName
        {
            return
                System.Linq.Enumerable.ElementAt(sources.Instances, 4);
        }

        public static T Nephtali<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 5);
        }

        public static T Gad<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 6);
        }

        public static T Asser<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 7);
        }

        public static T Issachar<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 8);
        }

        public static T Zabulon<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 9);
        }

        public static T Joseph<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 10);
        }

        public static T Benjamin<T>(this Enumeration<T> sources) where T : IName
        {
            return System.Linq.Enumerable.ElementAt(sources.Instances, 11);
        }
    }
    #region Access

    public static partial class Enumerable
    {
        #region List

        /// <summary>
        /// One File per concept, in order, read lazily.
        /// </summary>
        public static IEnumerable< File> Files(this IEnumerable<IConcept> all) => System.Linq.Enumerable.Select(all, concept => concept.File);

        #endregion

        #region Where

        /// <summary>
        /// Keeps the concepts whose Be(selection, rel) is true. The test runs lazily, once per
        /// element, each time the result is enumerated.
        /// </summary>
        public static IEnumerable<concept> Where<concept>(this IEnumerable<concept> list, IConcept selection, object rel) where concept : IConcept
        => System.Linq.Enumerable.Where(list, cept => cept.Be(selection, rel));

        #endregion

        #region Except

        /// <summary>
        /// LINQ Except returns distinct elements, so besides removing exception it also collapses
        /// duplicates, all compared with the default equality comparer.
        /// </summary>
        public static IEnumerable<concept> Except<concept>(this IEnumerable<concept> all, concept exception) where concept : IConcept
                    => System.Linq.Enumerable.Except(all, new[] { exception });

        #endregion
    }

    #endregion

    #region Being

    public static class __Be
    {
        /// <summary>
        /// The entity is built with its parameterless constructor. The IName receiver only provides
        /// the call syntax.
        /// </summary>
        public static entity Being<entity>(this IName Object)
        => (entity)Activator.CreateInstance(typeof(entity));

        public static entity Being<entity>(this IName Object, object parameter)
        => (entity)Activator.CreateInstance(typeof(entity), new object[] { parameter });

        public static entity Being<entity>(this IName Object, object[] parameters)
        => (entity)Activator.CreateInstance(typeof(entity), parameters);

        /// <summary>
        /// Lazy: every enumeration creates a fresh instance of each type through its parameterless
        /// constructor.
        /// </summary>
        public static IEnumerable<object> Beings(this IName Object, IEnumerable<Type> types)
        => types.Select(type => Activator.CreateInstance(type));

        /// <summary>
        /// Matches on the state's text, through the private Be below.
        /// </summary>
        public static IEnumerable<Property> Be(this IEnumerable<Property> objects, state state)
        => Be<Property>(objects, state.ToString());

        public static IEnumerable<Property> Be(this IEnumerable<Property> objects, _Type type)
        => objects.Where(obj => obj.Implements(type));

        /// <summary>
        /// Each object is cast to IRoot and kept when Be(name) is true. The survivors are cast to
        /// Object. An element that is not an IRoot throws InvalidCastException during enumeration.
        /// </summary>
        private static IEnumerable<Object> Be<Object>(this IEnumerable<IName> objects, string name) where Object : IName
        => System.Linq.Enumerable.Cast<Object>(System.Linq.Enumerable.Where(objects, obj => ((IRoot)obj).Be(name)));
    }

    #endregion

    #region Execute

    public static class _Execute
    {
        /// <summary>
        /// Calls the public instance method whose name is the text of method, with no arguments. A
        /// missing method makes InvokeMember throw MissingMethodException.
        /// </summary>
        internal static void Invoke(this object target, method method) => target.GetType()
            .InvokeMember(method.ToString(), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, target, null);

        #region IConcept

        public static void Execute(this IEnumerable<IConcept> Objects)
        {
            // Runs in sequence order. An exception from one concept stops the rest.
            foreach (var Object in Objects) Object.Execute();
        }

        public static void Execute(this IEnumerable<IConcept> Objects, method method)
        {
            foreach (var Object in Objects) Object.Execute(method);
        }

        #endregion
    }

    #endregion
}
