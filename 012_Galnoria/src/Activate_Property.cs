/*
 * Gives reflective access to members. Methods collects the public methods of a type as an
 * Enumeration. Property wraps one PropertyInfo and can be bound to a Target object. Property reads
 * the custom attributes on the member to answer its Be_ questions, and tests its own type through
 * a _Type built from PropertyType. It reads and writes values on any object it is given, and the
 * constructor that takes a target and a name binds that object as Target, which Be and Have_Value
 * then read from.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

#endregion

namespace Galnoria
{
    public class Methods : Enumeration<Method>
    {
        #region Constructors

        /// <summary>
        /// GetMethods with no flags returns the public instance and static methods, inherited ones
        /// included. Each is passed to the base as an object.
        /// </summary>
        public Methods(Type type) : base(type.GetMethods()
            .Cast<object>())
        {
        }

        #endregion
    }

    public class Property : Member<PropertyInfo>
    {
        #region Attributes

        private int size;
        private object target;

        #endregion

        #region Accessors

        public int Size { get
        {
            return this.size;
        } private set
        {
            this.size = value;
        } }

        /// <summary>
        /// Both the declaring type and the property type are turned into _Type through that class's
        /// explicit conversion.
        /// </summary>
        private _Type Declarer => (_Type)Value.DeclaringType;

        private _Type Property_Type => (_Type)Value.PropertyType;

        public object Target { get
        {
            return this.target;
        } private set
        {
            this.target = value;
        } }

        /// <summary>
        /// Reads the value from target, casts it to IName and converts its text to a Name. A value
        /// that does not implement IName throws InvalidCastException. A null value throws on
        /// ToString.
        /// </summary>
        public virtual Name Self(object target)
        {
            return (Name)((IName)Get(target)).ToString();
        }

        #endregion

        #region Operations

        /// <summary>
        /// Both properties are read from this property's Target. The == on object compares
        /// references, not Equals, so two separately boxed equal values count as different.
        /// </summary>
        public bool Be(Property other) => other.Get(Target) == Get(Target);

        /// <summary>
        /// Each Be_ flag below is true when the matching attribute is found on the property through
        /// Attribute&lt;attribute&gt;().
        /// </summary>
        public bool Be_Functional => this.Exist(Functional);

        public bool Be_Changer => this.Exist(Changer);

        public bool Be_Key => this.Exist(Keyer);

        public bool Be_Dependency => this.Exist(Dependence);

        public bool Be_NameSpace => this.Exist(NameSpace);

        public bool Be_Values => this.Exist(Values);

        /// <summary>
        /// A property counts as a state when its type is boolean.
        /// </summary>
        public bool Be_State => Our_Type.Be_Boolean;

        public bool Be_Our => Our_Type.Be_Our;

        public bool Be_Enumeration => Our_Type.Be_Enumeration;

        public bool Be_Of(_Type type) => Property_Type.Be(type);

        public bool Implements(_Type type) => Our_Type.Implements(type.Value);

        /// <summary>
        /// Reads the value from the bound Target, not from an argument.
        /// </summary>
        public bool Have_Value => this.Exist(Get(Target));

        protected Tag Functional => Attribute<Tag>();

        private XChange Changer => Attribute<XChange>();

        private XKey Keyer => Attribute<XKey>();

        private XDependence Dependence => Attribute<XDependence>();

        private XNameSpace NameSpace => Attribute<XNameSpace>();

        private XValues Values => Attribute<XValues>();

        /// <summary>
        /// Builds an Attribute&lt;attribute&gt; wrapper over the PropertyInfo and returns its
        /// Value, the attribute instance that Exist then tests.
        /// </summary>
        private attribute Attribute<attribute>() where attribute : Attribute => new Attribute<attribute>(Value)
            .Value;

        public IEnumerable<File> Files
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region Get/Set

        /// <summary>
        /// The null passed to GetValue means no index arguments, so this works only for non-indexed
        /// properties. When no PropertyInfo exists, the result is null.
        /// </summary>
        public object Get(object target) => this.Exist(Value) ?
            Value.GetValue(target, null) :
            null;

        /// <summary>
        /// When the cast fails, for example a null value cast to a value type or a value of the
        /// wrong type, the message is written to the console and default(dest) is returned.
        /// </summary>
        public dest Get<dest>(object target)
        {
            try
            {
                return (dest)Get(target);
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return default(dest);
        }

        public object Target_Value(object target)
        {
            return Our_Type.Activator(target);
        }

        /// <summary>
        /// Builds a new instance of the property's own type from parameters through _Type.Activator
        /// and makes it the Target.
        /// </summary>
        public void Load(object target, object[] parameters)
        {
            Target = Our_Type.Activator(parameters);
        }

        public void Set(object target, object value)
        {
            // The null means no index arguments. A value of the wrong type makes SetValue throw
            // ArgumentException.
            Value.SetValue(target, value, null);
        }

        protected string Root_Name => Declarer.ToString();

        public override void Re_Set()
        {
            base.Re_Set();
        }

        #endregion

        #region Properties

        /// <summary>
        /// This is the type of the property's value, not the type that declares it.
        /// </summary>
        public override Type Type => Value.PropertyType;

        /// <summary>
        /// A new _Type wrapper is built on each access.
        /// </summary>
        private _Type Our_Type => new _Type(Type);

        #endregion

        #region Constructors

        public Property(PropertyInfo prop) : base(prop)
        {
        }

        /// <summary>
        /// The instance property of that name on target, which it reads and writes.
        /// </summary>
        public Property(object target, Name name) : base(target.GetType()
            .GetProperty(name.ToString(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            // Stored so that Be and Have_Value read from this object.
            Target = target;
        }
        #endregion
    }
}
