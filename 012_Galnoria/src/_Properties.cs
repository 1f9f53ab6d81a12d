namespace Galnoria
{
    using System;
    using System.Linq;
    /// <summary>
    /// <para>Extension of _Properties type</para>
    /// </summary>
    public class _Properties : Enumeration<Property>
    {
        /// <summary>
        /// <para>Filter on the enumeration to get the properties attached to functionnality.</para>
        /// </summary>
        public System.Collections.Generic.IEnumerable<Property> Functionals { get { return __Be.Be(Instances, state.Functional); } }
        /// <summary>
        /// <para>Filter on the enumeration to get the properties attached to changes.</para>
        /// </summary>
        public System.Collections.Generic.IEnumerable<Property> Changers { get { return __Be.Be(Functionals, state.Changer); } }
        /// <summary>
        /// <para>Filter on the enumeration to get the properties attached to access data.</para>
        /// </summary>
        public System.Collections.Generic.IEnumerable<Property> Sources { get { return __Be.Be(Functionals, state.Source); } }
        /// <summary>
        /// <para>Filter on the enumeration to get the properties attached to dependencies.</para>
        /// </summary>
        public System.Collections.Generic.IEnumerable<Property> Dependencies { get { return __Be.Be(Functionals, state.Dependency); } }
        /// <summary>
        /// <para>Filter on the enumeration to get the properties attached to describe keys.</para>
        /// </summary>
        public System.Collections.Generic.IEnumerable<Property> Keys { get { return __Be.Be(Functionals, state.Key); } }
        /// <summary>
        /// <para>Filter on the enumeration to get the properties attached to components.</para>
        /// </summary>
        private System.Collections.Generic.IEnumerable<Property> Components { get { return __Be.Be(Functionals, state.Component); } }
        /// <summary>
        /// <para>Gives the name space from the first functional property marked as name space.</para>
        /// </summary>
        public NameSpace NameSpace { get { return new NameSpace(Functionals.First(prop => prop.Be_NameSpace)); } }
        /// <summary>
        /// <para>Find a particular property on the inner instance from the get method.</para>
        /// </summary>
        /// <param name="name">A string representing the name of the property desired from the enumerated list.</param>
        public Property Property(string name) { return Instance(name); }
        /// <summary>
        /// <para>Find a particular property on the inner instance from the get method.</para>
        /// </summary>
        /// <param name="prop">A property representing the property desired from the enumerated list.</param>
        public Property Property(property prop) { return Instance(((object)prop).ToString()); }
        /// <summary>
        /// <para>Groups the state properties in an unique enumeration according to a nomming convention.</para>
        /// </summary>
        public System.Collections.Generic.IEnumerable<Property> States { get { return Instances.Where(prop => prop.Be_State); } }
        /// <summary>
        /// <para>Constructor of _Properties by assignment of a type of system.</para>
        /// </summary>
        /// <param name="type">A type of system</param>
        public _Properties(Type type) : base(type.GetProperties()) {
            }
        /// <summary>
        /// <para>Constructor of _Properties by assignment of an enumeration of properties of Galnoria type.</para>
        /// </summary>
        /// <param name="properties">An enumeration of properties of Galnoria type</param>
        public _Properties(System.Collections.Generic.IEnumerable<Property> properties) : base(properties) { }
        /// <summary>
        /// <para>Constructor of _Properties from the names found in a content split by a separator.</para>
        /// </summary>
        /// <param name="content">Content holding the names of the properties</param>
        /// <param name="parser">Separator of the names in the content</param>
        /// <param name="target">Concept giving the properties</param>
        public _Properties(string content, string parser, IConcept target) : base(target.Properties(content.Split(new string[] { parser }, StringSplitOptions.RemoveEmptyEntries).Select(name => name.Trim()))) { }
        /// <summary>
        /// <para>Set each given property on the target.</para>
        /// </summary>
        /// <param name="target">A target representing the instance to set.</param>
        /// <param name="props">The properties to set.</param>
        private void Set(object target, System.Collections.Generic.IEnumerable<Property> props) { foreach (var prop in props) Instance(prop.String).Set(target, prop); }
        /// <summary>
        /// <para>Verify if a result is included in the set of a method given in this context of enumeration of properties.</para>
        /// </summary>
        /// <param name="target">Target of the the result set</param>
        /// <param name="names">Names of the properties which are being set</param>
        /// <param name="values">Values of the properties which are in the setting state</param>
        public void Set(object target, System.Collections.Generic.IEnumerable<string> names, System.Collections.Generic.IEnumerable<object> values)
        {
            // names and values are paired by position, so the j-th name gets the j-th value.
            // names.Count() is evaluated again on every pass, and ElementAt walks a sequence that
            // is not a list from its start each time. Lazy inputs are therefore enumerated many
            // times and must give the same items in the same order on each enumeration.
            for (int j = 0; j < names.Count(); j++)
            {
                // When Exist reports no property for a name, that name is skipped and its value is
                // never read. Values past the last name are ignored.
                var property = Property(names.ElementAt(j));
                // values must hold an item at each position whose name matches a property, or
                // ElementAt throws ArgumentOutOfRangeException. With names A, B, C and values 1,
                // 2, A gets 1 and B gets 2. C throws only if it matches a property.
                if (this.Exist(property)) property.Set(target, values.ElementAt(j));
            }
        }
    }
    }
