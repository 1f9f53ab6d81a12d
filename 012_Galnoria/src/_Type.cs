using System;
using System.Linq;
namespace Galnoria
{
    /// <summary>
    /// <para>Extension of the concept type of System.Type wrapping the alias of Galnoria type.</para>
    /// </summary>
	[XAlias(nature.Id)]
		public class _Type : Tuple<Type>, IName, IBe, IRoot, IDisposable, IValue<System.Type>
		{
        /// <summary>
        /// <para>Assign the value of the wrapped system type.</para>
        /// </summary>
				public System.Type Value { get { return Item1; } }
        /// <summary>
        /// <para>Assign the type concept type.</para>
        /// </summary>
        public System.Type Type { get { return Value; } }
        /// <summary>
        /// <para>Default value the concept type.</para>
        /// </summary>
        public System.Type Default { get { return default(System.Type); } }
        /// <summary>
        /// <para>Define the name of the actual Galnoria type within the extension of the system type.</para>
        /// </summary>
				public Name Name { get { return new Name(Value.Name); } }
        /// <summary>
        /// <para>Define the name of the actual Galnoria type within the extension of the system type in type string.</para>
        /// </summary>
        public String String { get { return (string)Name; } }
        /// <summary>
        /// <para>Define the name of the actual Galnoria type within the extension of the system type.</para>
        /// </summary>
        private System.Type IName { get { return typeof(IName); } }
        /// <summary>
        /// <para>Extracts the template of inner management before any instance.</para>
        /// </summary>
        public Template Template { get { return new Template(); } }
        /// <summary>
        /// <para>Evaluates if the inner value is the same as other given.</para>
        /// </summary>
        /// <param name="other">A string object.</param>
        public bool Be(string other) { return (string)Name == other; }
        /// <summary>
        /// <para>Evaluates if the inner value is the same as other given.</para>
        /// </summary>
        /// <param name="other">A System.Type object.</param>
        public bool Be(Type other) { return Value == other; }
        /// <summary>
        /// <para>Evaluates if the inner value is the same as target given.</para>
        /// </summary>
        /// <param name="target">An object to compare the object with.</param>
        public bool Be(object target) { return Be(target.GetType()); }
        /// <summary>
        /// <para>Evaluates if the wrapped type exists and has no empty null object..</para>
        /// </summary>
        public bool Be_Error { get { return Be_Empty; } }
        /// <summary>
        /// <para>Evaluates if the wrapped type is not existing and has no empty null object.</para>
        /// </summary>
			public bool Be_Empty { get { return !this.Exist(Value); } }
        /// <summary>
        /// <para>Evaluates if the wrapped type as a constructor by implementing default constructor.</para>
        /// </summary>
        public bool Be_Constructible { get { return !(Value.GetConstructors().Count() == 0); } }
        /// <summary>
        /// <para>Evaluates if the wrapped type has same assembly as this class.</para>
        /// </summary>
        public bool Be_Our { get { return Implements(IName); } }
        /// <summary>
        /// <para>Evaluates if the wrapped type has the target _Type as an interface implementation.</para>
        /// </summary>
        /// <param name="interf">A target of the class given in the origin of the class.</param>
				public bool Implements(_Type interf) { return this.Exist(Interface(interf).Value); }
        /// <summary>
        /// <para>Evaluates if the wrapped type is the given type.</para>
        /// </summary>
        public bool Be<type>() { return Value == typeof(type); }
        /// <summary>
        /// <para>Evaluates if the wrapped type has the target System.Type as an interface implementation.</para>
        /// </summary>
        /// <param name="inter">A target of the class given in the origin of the class.</param>
        public bool Implements(System.Type inter) { return Implements(new _Type(inter)); }
        /// <summary>
        /// <para>Evaluates if the wrapped type has the target method exposed.</para>
        /// </summary>
        /// <param name="method">A target of the class given in the origin of the class.</param>
        public bool Exposes(method method) { return this.Exist(Method(method)); }
        /// <summary>
        /// <para>Evaluates if the wrapped type has the target _Type as a base type.</para>
        /// </summary>
        /// <param name="father">A target of the class given in the origin of the class.</param>
        public bool Be_Son(_Type father) { return Value.IsSubclassOf(father.Value); }
        /// <summary>
        /// <para>Evaluates if the wrapped type is or not a string type.</para>
        /// </summary>
        public bool Be_Of_String { get { return Be<string>(); } }
        /// <summary>
        /// <para>Evaluates if the wrapped type is or not a int type.</para>
        /// </summary>
        public bool Be_Of_Int { get { return Be<int>(); } }
        /// <summary>
        /// <para>Evaluates if the wrapped type is or not a Boolean type.</para>
        /// </summary>
        public bool Be_Boolean { get { return Be<Galnoria.Boolean>(); } }
        /// <summary>
        /// <para>Evaluates if the wrapped type is or not is active.</para>
        /// </summary>
        public bool Be_Active { get { return !States.Have(state.Passive, true); } }
        /// <summary>
        /// <para>Evaluates if the wrapped type is or not is an enumeration.</para>
        /// </summary>
        public bool Be_Enumeration { get { return Implements(typeof(System.Collections.IEnumerable)); } }
        /// <summary>
        /// <para>Evaluates if the wrapped type is or not is a concept type.</para>
        /// </summary>
        public bool Be_Concept { get { return Implements(typeof(IConcept)); } }
      /// <summary>
      /// <para>Evaluates if the wrapped type has or not a derived type.</para>
      /// </summary>
      public bool Have_Sons { get { return Deriveds.Count() > 0; } }
      /// <summary>
      /// <para>Extracts the assembly that holds the wrapped type.</para>
      /// </summary>
      public Assembly Assembly { get { return new Assembly(this); } }
      /// <summary>
      /// <para>Extracts the alias of the type in the Galnoria type assuming that any system type have an alias.</para>
      /// </summary>
      public Alias Alias { get { return new Alias(Value); } }
      /// <summary>
      /// <para>Extracts the system type as base type of the concept type.</para>
      /// </summary>
      public Type Base_Type { get { return Value.BaseType; } }
      /// <summary>
      /// <para>Converts the concept type from a naming convention approximation.</para>
      /// </summary>
      public _Type I { get { return new _Type(Value); } }
      /// <summary>
      /// <para>Extracts the concept base type of the actual concept type.</para>
      /// </summary>
      public _Type Father { get { return new _Type(Value.BaseType); } }
      /// <summary>
      /// <para>Extracts the concept father type of the actual concept father type.</para>
      /// </summary>
      public System.Collections.Generic.IEnumerable<Type> Brothers { get { return Father.Deriveds; } }
      /// <summary>
      /// <para>Extracts the enumeration of concept son types of the actual concept type.</para>
      /// </summary>
      public System.Collections.Generic.IEnumerable<Type> Deriveds { get { return Assembly.Sons(Value); } }
      /// <summary>
      /// <para>Defines the element representative of inner management.</para>
      /// </summary>
      public _Element Element { get { return new _Element(Alias.Element, new _Element(nature.Id.ToString())); } }
      /// <summary>
      /// <para>Extracts by default the target attached to its interface of abstraction.</para>
      /// </summary>
      public object Target { get { return Activate.Activator(Value); } }
      /// <summary>
      /// <para>Extracts the default constructor attached to this _Type.</para>
      /// </summary>
      public Constructor Constructor { get { return new Constructor(Value.GetConstructor(new Type[0])); } }
      /// <summary>
      /// <para>Extracts properties (Galnoria.Property : native property on the concept) from the original system type.</para>
      /// </summary>
      internal _Properties Properties { get { return new _Properties(Value); } }
      /// <summary>
      /// <para>Extracts properties through the filter on functionnals.</para>
      /// </summary>
      public System.Collections.Generic.IEnumerable<Property> Functionals { get { return Properties.Functionals; } }
      /// <summary>
      /// <para>Extracts properties through the filter on changers.</para>
      /// </summary>
      public System.Collections.Generic.IEnumerable<Property> Changers { get { return Properties.Changers; } }
      /// <summary>
      /// <para>Extracts the name space on a Galnoria type.</para>
      /// </summary>
      public NameSpace NameSpace { get { return new NameSpace(Value.Namespace); } }
      /// <summary>
      /// <para>Find a particular property on the inner instance.</para>
      /// </summary>
      /// <param name="name">A string representing the name of the property desired from the decorator list.</param>
      public Property Property(string name) { return Properties.Property(name); }
      /// <summary>
      /// <para>Find a particular property on the inner instance.</para>
      /// </summary>
      /// <param name="prop">A property representing the property desired from the decorator list.</param>
      public Property Property(property prop) { return Property(((object)prop).ToString()); }
      /// <summary>
      /// <para>Find a particular property on the inner instance.</para>
      /// </summary>
      /// <param name="prop">A name representing the name property desired from the decorator list.</param>
      public Property Property(Name prop) { return Property(prop.ToString()); }
      /// <summary>
      /// <para>Find a particular state on the inner instance from the get method.</para>
      /// </summary>
      /// <param name="name">A name representing the name of the state among the decorator list.</param>
      public Status Status(Name name) { return new Status(this.Property(name).Value); }
      /// <summary>
      /// <para>Extracts particular properties on the inner instance from the filter on the key states.</para>
      /// </summary>
      public System.Collections.Generic.IEnumerable<Property> Keys { get { return Properties.Keys; } }
      /// <summary>
      /// <para>Extract the directory of the _Type type.</para>
      /// </summary>
      public Directory Directory { get { return (Directory)Get(property.Directory); } }
      /// <summary>
      /// <para>Extract the instance of the method of _Type type under the attribute Natural_Method.</para>
      /// </summary>
      public method Natural_Method { get { return (method)System.Enum.Parse(typeof(method), new String<Natural_Method>(Value).Value); } }
      /// <summary>
      /// <para>Extracts particular properties on the inner instance from the filter on the dependency states.</para>
      /// </summary>
      public System.Collections.Generic.IEnumerable<Property> Dependencies { get { return Properties.Dependencies; } }
      /// <summary>
      /// <para>Extracts all the interfaces implemented by the actual type.</para>
      /// </summary>
      public System.Collections.Generic.IEnumerable<System.Type> Interfaces { get { return Value.GetInterfaces(); } }
      /// <summary>
      /// <para>Find a particular interface in its definition and implementation on the inner instance from the get method.</para>
      /// </summary>
      /// <param name="type">A System.Type representing the name of the interface desired from the definition and implementation list.</param>
      public Interface Interface(System.Type type) { return new Interface(Value.GetInterface(type.Name)); }
      /// <summary>
      /// <para>Find a particular interface in its definition and implementation on the inner instance from the get method.</para>
      /// </summary>
      /// <param name="type">A _Type representing the name of the interface desired from the definition and implementation list.</param>
      public Interface Interface(_Type type) { return Interface(type.Value); }
      /// <summary>
      /// <para>Extracts all the states of the actual _Type type.</para>
      /// </summary>
      private States States { get { return new States(Value); } }
      /// <summary>
      /// <para>Extracts all the methods of the actual _Type type.</para>
      /// </summary>
      public Galnoria.Methods Methods { get { return new Methods(Value); } }
      /// <summary>
      /// <para>Find a particular method on the inner instance from the base method override.</para>
      /// </summary>
      /// <param name="name">A string that represents the name of the method desired from the the list of declaration and definition.</param>
      public Method Method(string name) { return Methods.Instance(name); }
      /// <summary>
      /// <para>Find a particular method on the inner instance from the base method override.</para>
      /// </summary>
      /// <param name="name">A Name that represents the name of the method desired from the list.</param>
      public Method Method(Name name) { return Method(name.ToString()); }
      /// <summary>
      /// <para>Find a particular method on the inner instance from the base method override.</para>
      /// </summary>
      /// <param name="name">A method that represents the name of the method desired from the list.</param>
      public Method Method(method name) { return Method(((object)name).ToString()); }
      /// <summary>
      /// <para>Extracts all the constructors of the actual _Type type.</para>
      /// </summary>
      public Constructors Constructors { get { return new Constructors(Value); } }
      /// <summary>
      /// <para>Extracts the mains constructors not having parameters of the actual _Type type.</para>
      /// </summary>
      public Constructor Main_Constructor { get { return Constructors.No_Parameters; } }
      /// <summary>
      /// <para>Extracts the instance of the main constructor of the actual _Type type.</para>
      /// </summary>
      public object Instance { get { return Main_Constructor.Instance; } }
      /// <summary>
      /// <para>Extracts attribute of the actual _Type type.</para>
      /// </summary>
      public object Attribute<att>() where att : XAttribute { return new Attribute<att>(Value).Value; }
      /// <summary>
      /// <para>Extracts XAttribute of the actual _Type type.</para>
      /// </summary>
      public XAttribute Attribute() { return new Attribute<XAttribute>(Value).Value; }
      /// <summary>
      /// <para>Extracts enumeration of System.Attribute of the actual _Type type.</para>
      /// </summary>
      /// <param name="type">A _Type object</param>
      public System.Collections.Generic.IEnumerable<Attribute> Attributes(_Type type) {
            return null;
            }
      /// <summary>
      /// <para>Extracts properties with native capacities.</para>
      /// </summary>
      public Galnoria.Capacities Capacities { get { return new Capacities(Value); } }
      /// <summary>
      /// <para>Extracts property with the requested native capacity.</para>
      /// </summary>
      /// <param name="name">A name of the requested capacity</param>
      public Property Capacity(Name name) { return Capacities.Instance((string)name); }
      /// <summary>
      /// <para>Extracts an instance of the actual _Type type by method activation.</para>
      /// </summary>
      /// <param name="parameters">object array</param>
      public object Activator(object[] parameters) { return Activate.Activator(Value, parameters); }
      /// <summary>
      /// <para>Extracts an instance of the actual _Type type by method activation.</para>
      /// </summary>
      /// <param name="parameter">a generic type</param>
      public object Activator(object parameter) { return this.Activator(new object[] { parameter }); }
      /// <summary>
      /// <para>Extracts an instance of the actual _Type type by method activation.</para>
      /// </summary>
      /// <param name="parameter">a generic type</param>
      public object Activator(string parameter) { return Activate.Activator(Value, parameter); }
      /// <summary>
      /// <para>Extracts an instance of the actual _Type type by method activation.</para>
      /// </summary>
      public object Activator() { return Activate.Activator(Value); }
      /// <summary>
      /// <para>Extracts an instance of the actual _Type type by method activation.</para>
      /// </summary>
      public target Activator<target>() { return Activate.Activator<target>(Value); }
      /// <summary>
      /// <para>Constructor of _Type by assignment of a string type.</para>
      /// </summary>
      /// <param name="type">A string type</param>
      public _Type(string type) : base(My.Assembly.Get(type)) { }
      /// <summary>
      /// <para>Constructor of _Type by assignment of a System.Type type.</para>
      /// </summary>
      /// <param name="type">A System.Type type</param>
      public _Type(System.Type type) : base(type) { }
      /// <summary>
      /// <para>Convert the value of generic parameter of System.Type type into _Type type.</para>
      /// </summary>
      /// <param name="type">A System.Type type</param>
      public static implicit operator _Type(System.Type type) { return new _Type(type); }
      /// <summary>
      /// <para>Gives the property type of a _Type instance.</para>
      /// </summary>
      /// <param name="property">The property to get</param>
      public object Get(property property) { return Property(((object)property).ToString()).Get(Target); }
      /// <summary>
      /// <para>Define the property in a _Type instance.</para>
      /// </summary>
      /// <param name="property">A property given in the _Type class</param>
      /// <param name="target">A target given the actual _Type instance</param>
      /// <param name="value">A value given the given property</param>
      public void Set(property property, object target, object value) { Property(((object)property).ToString()).Set(target, value); }
      /// <summary>
      /// <para>Execute the method of a _Type instance.</para>
      /// </summary>
      /// <param name="target">A target given the actual _Type instance</param>
      /// <param name="method">A method given the actual _Type instance</param>
      public void Execute(IName target, method method) { Execute(target, ((object)method).ToString()); }
      /// <summary>
      /// <para>Execute the method of a _Type instance by converting it to a string type.</para>
      /// </summary>
      /// <param name="target">A target given the actual _Type instance</param>
      /// <param name="method">A method given the actual _Type instance</param>
      public void Execute(IName target, string method) {
      // Every exception is swallowed here, whether it comes from looking the method up or from
      // invoking it. A caller therefore gets no sign whether the method ran, and an unknown name
      // ends the same way as a method that throws. Both Execute overloads end up here.
      try { Method(method).Invoke(target); }
      catch (System.Exception) { }
      }
      /// <summary>
      /// <para>Disposes the instance.</para>
      /// </summary>
      public void Dispose() {
            }
      /// <summary>
      /// <para>Stamps the instance.</para>
      /// </summary>
      public void Stamp(){}

    }
}
