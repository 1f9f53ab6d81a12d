using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Galnoria
{
    /// <summary>
    /// Cette classe représnte un élément objet de type XElement.
    /// </summary>
    [XNameSpace("Galnoria.Settings")]
    public class _Element : XElement, IName, IBe, IRoot, IDisposable
    {
        #region Marker

        /// <summary>
        /// Cette méthode retourne un marqueur si le paramètre appliqué à l'élément existe.
        /// </summary>
        /// <param name="parameter">paramètre dans l'élément</param>
        /// <returns>Retourne un marqueur si le paramètre est exprimable</returns>
        public bool Exist(string parameter)
        {
            // The parameter is resolved as a child name inside this element's namespace, which
            // comes from its Name attribute.
            return this.Exist(XElement(parameter));
        }

        public bool Have_Name { get { return (string)Name != string.Empty; } }

        public bool Have_Identifier { get { return !Identifier.Be_Error; } }

        public bool Have_Directory { get { return _Exist.Exist(this, Attribute(nature.Property).Value); } }

        /// <summary>
        /// Vérifie sur la valeur de l'élément contient la chaîne de caractère mesurée en paramètre.
        /// </summary>
        /// <param name="value">Chaîne mesurée en paramètre.</param>
        /// <returns>Retourne 'true' si l'élément est valorise par la chaîne mesurée en paramètre.</returns>
        public bool Be(string value)
        {
            // Prefix test on the XML name. "Order" matches both "Orders" and "OrderLine".
            return System.Xml.XmlConvert.DecodeName(base.Name.LocalName).StartsWith(value);
        }

        /// <summary>
        /// Vérifie sur le nom de l'élément contient la chaîne de caractère mesurée en paramètre.
        /// </summary>
        /// <param name="name">Nom de l'élément.</param>
        /// <param name="value">Chaîne mesurée en paramètre.</param>
        /// <returns>Retourne 'true' si l'élément est valorisé par la chaîne mesurée en paramètre.</returns>
        public bool Be(string name, string value)
        {
            // A missing child is false.
            return this.Exist(XElement(name)) && Instance(name).StartsWith(value);
        }

        public bool Be(object target)
        {
            // Compares against the short type name only, without its namespace.
            return Be(target.GetType().Name);
        }

        public bool Be_Empty { get { return false; } }

        public bool Be_Error { get { return false; } }

        #endregion

        #region Property

        public String String { get { return Name.First_Name; } }

        public Name Name { get { return new Name(Attribute(nature.Name).Value); } }

        public Identifier Identifier { get { return new Identifier(Attribute(nature.Id).Value); } }

        /// <summary>
        /// Without a Directory attribute this is the documents folder, and the extension is xml.
        /// </summary>
        public Directory Directory { get { return new Directory(Attribute(nature.Property).Value ?? string.Empty); } }

        public virtual Extension Extension { get { return new Extension(Attribute(nature.File).Value ?? @extension.xml.ToString()); } }

        public string Instance(string name)
        {
            // Returns the text of the child named in this element's namespace. A missing child
            // throws NullReferenceException.
            return XElement(name).Value;
        }

        /// <summary>
        /// Built from the whole owning Document, not from this element alone.
        /// </summary>
        public byte[] Bytes { get { return System.Text.Encoding.UTF8.GetBytes(ToString()); } }

        private NameSpace Namespace { get { return new NameSpace(Name); } }

        public name Activater<name>()
        {
            return Activate.Activator<name>(this);
        }

        /// <summary>
        /// Cette propriété retourne l'élément.
        /// </summary>
        public _Element Element { get { return this; } }

        public Template Template { get { return new Template(); } }

        /// <summary>
        /// The type is read from the Id attribute, the same one used by Identifier.
        /// </summary>
        public Type Type { get { return new _Type(Attribute(nature.Id).Value).Value; } }

        public _Type I { get { return new _Type(Value); } }

        #endregion Property

        #region Retrieve

        /// <summary>
        /// Cette méthode rammène l'élément local à partir du paramètre désiré.
        /// </summary>
        /// <param name="parameter">Paramètre dans l'élément</param>
        /// <returns>Retourne l'élément local en fonction du paramètre</returns>
        public _Element Local(string parameter)
        {
            // The child name is this element's namespace followed by parameter.
            return new _Element((object)base.Element(Namespace + parameter));
        }

        public IEnumerable<_Element> Locals(XAttribute attribute)
        {
            return Get(attribute);
        }

        public IEnumerable<_Element> Locals(string attribute)
        {
            return Get(new Name(attribute));
        }

        public IEnumerable<XAttribute> Attributes { get { return base.Attributes().Cast<XAttribute>(); } }

        /// <summary>
        /// Cette opérande nous retourne un attribut du type  XAttribute en fonction du paramètre
        /// </summary>
        /// <param name="parameter">Paramètre du type String</param>
        /// <returns>Retourne un attribut du type XAttribute</returns>
        public XAttribute Attribute(Name parameter)
        {
            System.Xml.Linq.XAttribute attribute = base.Attribute(parameter.ToString());
            return attribute == null ? new XAttribute(parameter.ToString()) : new XAttribute(attribute);
        }

        public XAttribute Attribute(nature attribute)
        {
            return Attribute((Name)attribute.ToString());
        }

        /// <summary>
        /// Cette opérande retour un Elément du type enfant.
        /// </summary>
        /// <param name="name">Nom de l'élément</param>
        /// <returns>Retourne un Element parent par rapport au Namespace</returns>
        public XElement XElement(string name)
        {
            return base.Element(Namespace + name);
        }

        public XElement XElement(nature element)
        {
            return XElement(element.ToString());
        }

        public XElement XElement(System.Xml.Linq.XName name)
        {
            return base.Element(name.ToString());
        }

        public XElement XElement(XAttribute name)
        {
            return base.Element(name.ToString());
        }

        /// <summary>
        /// Cette opérande retourne un le premier enfants du type Element
        /// </summary>
        /// <returns>Retourne le premier enfant du type Element</returns>
        public _Element Default { get { return new _Element((object)XElement(Namespace.Value + Statics.Default)); } }

        /// <summary>
        /// The child elements, in document order.
        /// </summary>
        private IEnumerable<XElement> Instances { get { return base.Elements(); } }

        /// <summary>
        /// Cette opérande retourne un objet représentant les instances de l'élément.
        /// </summary>
        /// <returns>Retourne un objet représentant les instances de l'élément</returns>
        public IEnumerable<_Element> Elements()
        {
            // Every call creates new wrappers, so results from two calls are never the same
            // objects.
            return Instances.Select(element => new _Element((object)element));
        }

        public IEnumerable<_Element> Elements(string name)
        {
            // Filters by prefix on the element value, not by XML name.
            return Elements().Where(element => element.Be(name));
        }

        private IEnumerable<_Element> Elements(System.Xml.Linq.XName name)
        {
            return Elements(name.ToString());
        }

        public IEnumerable<_Element> Elements(Name name)
        {
            return Elements(name.ToString());
        }

        public IEnumerable<_Element> Elements(System.Type type)
        {
            return Elements(type.Name);
        }

        public IEnumerable<_Element> Elements(nature element)
        {
            return Elements(element.ToString());
        }

        public IEnumerable<type> Candidates<type>() where type : IName
        {
            // Uses this element's own Name as the filter for candidates.
            return new Active<type>((string)this.Name, Elements()).Types;
        }

        public IEnumerable<type> Candidates<type>(string xname) where type : IName
        {
            return new Active<type>(xname, Elements()).Types;
        }

        public IEnumerable<type> Concepts<type>() where type : IConcept
        {
            return new Concepts<type>(Elements()).Instances;
        }

        #endregion Retrieve

        #region Constructor

        /// <summary>
        /// With no arguments the element is named "Element".
        /// </summary>
        public _Element()
            : base(new XElement("Element"))
        { }

        public _Element(string name)
            : base(new XElement(Valid_Name(name)))
        { }

        public _Element(string name, object value)
            : base(new XElement(Valid_Name(name), value))
        { }

        /// <summary>
        /// A name that is no XML name is encoded, and an empty one is "Element".
        /// </summary>
        protected static string Valid_Name(string name)
        {
            return string.IsNullOrEmpty(name) ? "Element" : System.Xml.XmlConvert.EncodeLocalName(name);
        }

        public _Element(Type type): base(new _Type(type).Element)
        { }

        public _Element(IName e1, IName e2) : this(e1.Element, e2.Element)
        { }

        /// <summary>
        /// A copy of the element that carries the name.
        /// </summary>
        public _Element(_Element element, Name name) : this(element)
        {
            Set(name);
        }

        public _Element(_Element e1, _Element e2) : this(e1, new _Element[] { e2 })
        { }

        public _Element(nature nature, _Element e2) : this(new _Element(nature.ToString()), new _Element[] { e2 })
        { }

        public _Element(string name, Type type) : this(new _Element(name), new _Element(type))
        { }

        public _Element(Type window, Directory dir) : this(new _Element(window), new _Element[] { new _Element(dir)}) { }

        public _Element(Type window, string name, Directory dir):this(new _Element(window), new _Element(name, (object)dir))
        { }

        public _Element(Type window, Resource resource, Directory dir) : this(new _Element(window), new _Element(resource.Value, (object)dir))
        { }

        
        public _Element(Directory dir) : this(dir.Element)
        { }

        /// <summary>
        /// The element of a concept named name in dir.
        /// </summary>
        public _Element(Directory dir, string name) : this(new _Element(name), dir.Element)
        {
            Set((Name)name);
            Set(dir);
        }
        
        public _Element(File file): this(file.Element)
        { }

        public _Element(Document doc)
            : this(doc.Root)
        { }

        public _Element(object instance): base(instance as XElement ?? new XElement(Valid_Name(instance?.ToString())))
        { }

        public _Element(Name name, IName first, IName second)
            : this(name.Element, new _Element[] { first.Element, second.Element })
        { }

        public _Element(Name name, IName first, IName second, IName third)
            : this(name.Element, new _Element[] { first.Element, second.Element, third.Element })
        { }

        public _Element(_Element element, IName first)
            : this(element, new _Element[] { first.Element })
        { }

        public _Element(_Element element, IName first, IName second)
            : this(element, new _Element[] { first.Element, second.Element })
        { }

        public _Element(_Element element, IName first, IName second, IName third)
            : this(element, new _Element[] { first.Element, second.Element, third.Element })
        { }
        #endregion Constructor

        #region Method

        /// <summary>
        /// A copy of the element, with its name, attributes and children.
        /// </summary>
        internal _Element(_Element element) : base(element)
        {}

        internal _Element(_Element element, IEnumerable<_Element> elements)
            : base(element)
        {
            // Children are added after the base element is built, in sequence order.
            Add(elements);
        }

        private IEnumerable<_Element> Get(XAttribute attribute)
        {
            return Get(new Name(new string[] { Namespace.ToString(), attribute.Value.ToString() }));
        }

        public type Get<type>(string property) where type : IConcept
        {
            return Activate.Activator<type>(Elements(property).First().Value);
        }

        public IEnumerable<_Element> Get(string name)
        {
            return Elements(name);
        }

        private IEnumerable<_Element> Get(Name name)
        {
            IEnumerable<_Element> instances = Elements(name);
            // Falls back to the singular form only when the plural name matched nothing.
            if (!instances.Any() && name.Be_Plural)
                instances = Elements(name.Singular);
            return instances;
        }

        private void Add(IEnumerable<XAttribute> attributes)
        {
            foreach (XAttribute attribute in attributes)
                base.Add(attribute);
        }

        public void Add(Name name)
        {
            if (!Have_Name)
                Set(name);
        }

        public void Add(Identifier id)
        {
            // The id is added only when the current Identifier reports an error.
            if (!Have_Identifier)
                Add(nature.Id, id.String);
        }

        private void Add(IEnumerable<XElement> elements)
        {
            foreach (XElement element in elements)
                base.Add(element);
        }

        public void Add(IEnumerable<_Element> elements)
        {
            foreach (_Element element in elements)
                Add(element);
        }

        private void Add(IEnumerable<Property> properties, object target)
        {
            foreach (Property property in properties)
                base.Add(property.String, property.Get(target));
        }

        public void Add(_Element element)
        {
            base.Add((XElement)element);
        }

        #region string

        public void Set(Name name) 
        {
            // An extended name stores its root and its extension separately. The extension is
            // written through Set(Extension).
            if (name.Be_Extended)
            {
                Add(nature.Name, name.Root);
                Set(new Extension(name.Extension));
            }
            else
            {
                Add(nature.Name,  name.String);
            }
        }

        public void Set<type>(Many<type> manys)
        {
            // The ToString text of each instance, encoded, becomes the name of a new child element.
            foreach (type instance in manys)
                base.Add(new XElement(Valid_Name(instance.ToString())));
        }

        public void Set<type>(IName concept)
        {
            Add(nature.Type, concept.ToString());
        }
        #endregion

        #region Method

        public void Set(Extension extension)
        {
            Add(nature.Extension, extension.Value);
        }

        public void Set(Directory dir)
        {
            Add(nature.Directory, dir.Full_Name);
        }
        
        #region

        private void Add(nature attribute, string value)
        {
            SetAttributeValue(attribute.ToString(), value);
        }
        #endregion
        
        #endregion Method

        #endregion

        #region Interface
        public void Dispose()
        {}
        #endregion

        #region Factory

        public void Stamp()
        {
            // Appends a Time child holding the local time at the moment of the call.
            Add((_Element)new Stamp());
        }

        #endregion
    }

    #region Class

    public class Stamp : _Element
    {
        /// <summary>
        /// DateTime.Now is local time, written by XElement in xsd:dateTime format.
        /// </summary>
        public Stamp() : base((object)new XElement("Time", DateTime.Now))
        { }
    }
    public class File_Element : _Element
    {
        public File_Element(_Element Base, Directory dir)
            : base(Base, dir.Element)
        { }
    }

    public class Natural_Element : _Element
    {
        /// <summary>
        /// The copy takes the alias of the concrete class as its XML name.
        /// </summary>
        public Natural_Element(_Element Base, _Type type)
            : base(Base, type.Element)
        {
            ((XElement)this).Name = Valid_Name((string)type.Alias);
        }
    }

    #endregion
}
