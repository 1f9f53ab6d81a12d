namespace Galnoria
{
    using System;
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
        /// <para>Extraction of the string of inner element Value in the generic attribute.</para>
        /// </summary>
        public new string Value { get { attribute att = base.Value; return att.ToString(); } }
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
