namespace Galnoria
{
    using System;
    using System.Reflection;
    /// <summary>
    /// <para>Extension of the concept of Attribute type.</para>
    /// </summary>
    public partial class Attribute<attribute> : Concept<attribute, IName> where attribute : System.Attribute
    {
        /// <summary>
        /// <para>Relies on the real type of the wrapped attribute.</para>
        /// </summary>
        public override System.Type Type {
            // GetType gives the runtime type of the stored attribute, not typeof(attribute). The
            // constructors look attributes up with GetCustomAttributes(typeof(attribute), true),
            // which also accepts a subclass of attribute, and then this returns the subclass. A
            // null Value makes the call throw NullReferenceException.
            get {
                attribute att = Value;
                return att.GetType();
            }
        }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// <para>Get attribute of an assembly and store it in the first wrapped type attribute.</para>
        /// </summary>
        /// <param name="target">Property that represents an assembly</param>
        public Attribute(System.Reflection.Assembly target) : this(target.GetCustomAttributes(typeof(attribute), true)) { }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// <para>Get attribute of a system type and store it in the first wrapped type attribute.</para>
        /// </summary>
        /// <param name="target">Property that represents a system type</param>
        public Attribute(System.Type target) : this(target.GetCustomAttributes(typeof(attribute), true)) { }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// <para>Get attribute of an concept type and store it in the first wrapped type attribute.</para>
        /// </summary>
        /// <param name="target">Property that represents a concept type</param>
        public Attribute(_Type target) : this(target.Value) { }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// <para>Get attribute of a property info and store it in the first wrapped type attribute.</para>
        /// </summary>
        /// <param name="target">Property that represents the property info</param>
        public Attribute(PropertyInfo target) : this(target.GetCustomAttributes(typeof(attribute), true)) { }
        /// <summary>
        /// <para>Constructor of class.</para>
        /// <para>Store the first of the found attributes, or none when none was found.</para>
        /// </summary>
        /// <param name="attributes">Attributes found on the target</param>
        protected Attribute(object[] attributes) : base(attributes.Length > 0 ? (attribute)attributes[0] : null) { }
    }
}
