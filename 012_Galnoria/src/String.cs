namespace Galnoria
{
    using System;
    using System.Linq;
    using System.Reflection;
    /// <summary>
    /// <para>Extension of the Attribute type.</para>
    /// </summary>
    public class String<attribute> : Attribute<attribute> where attribute : System.Attribute
    {
        /// <summary>
        /// <para>Extraction of the String type of inner element Value in the generic attribute.</para>
        /// </summary>
        public override Type Type { get { return Value.GetType(); } }
        /// <summary>
        /// <para>Extraction of the string of inner element Value in the generic attribute: the text of its own string property.</para>
        /// </summary>
        public new string Value { get { attribute att = base.Value; return (string)att.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).First(property => property.PropertyType == typeof(string)).GetValue(att, null); } }
        /// <summary>
        /// <para>The name is the attribute's text.</para>
        /// </summary>
        public override Name Name { get { return new Name(Value); } }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// </summary>
        /// <param name="target">Property that represents an assembly</param>
        public String(System.Reflection.Assembly target) : base(target) { }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// </summary>
        /// <param name="target">Property that represents a system type</param>
        public String(System.Type target) : base(target) { }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// </summary>
        /// <param name="target">Property that represents a concept type</param>
        public String(_Type target) : base(target) { }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// </summary>
        /// <param name="target">Property that represents the property info</param>
        public String(PropertyInfo target) : base(target) { }
        /// <summary>
        /// <para>Constructor of class via base constructor.</para>
        /// </summary>
        /// <param name="attributes">Defines array object via generic type generation</param>
        private String(object[] attributes) : base(attributes) { }
    }
}
