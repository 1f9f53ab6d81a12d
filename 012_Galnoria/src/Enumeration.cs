/*
 * Wraps a list of named parts held through ns by the one-to-many base, with queries over its
 * instances, list edits handed on to ns, and constructors that start from files, documents,
 * elements, names or objects. Queries by name or type test each instance through its Be method.
 * Prepare checks Have_Element before base preparation runs, and only then loads default parts from
 * the candidates of the element. Enumerating it yields Instances, so foreach and LINQ see the same
 * sequence as Array, Strings and Names.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Galnoria
{
    public class Enumeration<name> : OneN<_Element, name>, IEnumerable<name>, IPartable<name>
        where name : IName
    {
        #region Operator

        /// <summary>
        /// True when at least one instance answers Be to the ToString text of the given part.
        /// </summary>
        public bool Have(name type)
        {
            return Instances.
                Where(interf => interf.Be(type.ToString())).
                Count() != 0;
        }

        /// <summary>
        /// Same test by the ToString of a System.Type, which is the full name with its namespace,
        /// for example "System.String" and not just "String".
        /// </summary>
        public bool Have(System.Type type)
        {
            return Instances.
                Where(interf => interf.Be(type.ToString())).
                Count() != 0;
        }

        /// <summary>
        /// Cette méthode retourne un marqueur indiquant si la méthode spécifiée est exprimée en paramètre dans l'élément.
        /// </summary>
        /// <param name="method">paramètres du type chaîne de caractères</param>
        /// <returns>Retourne un marqueur indiquant si la méthode est exprimable</returns>
        private bool Exposes(method method)
        {
            return this.Exist(GetType().GetMethod(method.ToString()));
        }

        public bool Exist(IConcept target)
        {
            // Exactly one matching instance gives true; none, or two or more, give false, so a
            // duplicate makes the target count as absent.
            return Instances.Where(en => en.Be(target)).Count() == 1;
        }

        #endregion Operator

        #region Marker

        /// <summary>
        /// Cette opérande signale si la collection à un unique élément
        /// </summary>
        public bool Be_Unique { get { return Count == 1; } }

        /// <summary>
        /// Same as the base Have_Value; Prepare reads it before base preparation has run.
        /// </summary>
        private bool Have_Element { get { return Have_Value; } }

        public name Instance(int i)
        {
            return ns.Instance(i);
        }

        #endregion Marker

        #region Property

        protected virtual Template Template { get { return new Template(); } }

        public name[] Array { get { return Instances.ToArray(); } }

        /// <summary>
        /// A new Directory, built from the plural name and To_Create, on each read.
        /// </summary>
        public virtual Directory Directory { get { return new Directory(Plural, To_Create); } }

        /// <summary>
        /// The xml extension name by default; subclasses can override it.
        /// </summary>
        public virtual string Extension { get { return @extension.xml.ToString(); } }

        public string Plural { get { return ns.Plural; } }

        public override System.Type Type { get { return ns.Type; } }

        protected virtual Template Prefix { get { return null; } }

        protected virtual Template Suffix { get { return null; } }

        /// <summary>
        /// Strings and Names give the same sequence, the String of each instance in order.
        /// </summary>
        public IEnumerable<string> Strings { get { return Instances.Select(instance => instance.String); } }

        public IEnumerable<string> Names { get { return Instances.Select(ins => ins.String); } }

        public name Current { get { return ns.Current; } }

        public name Last { get { return ns.Last; } }

        public Many<name> Manys { get { return ns; } }

        /// <summary>
        /// The cast chooses the IEnumerable&lt;name&gt; constructor over the Many&lt;name&gt; one,
        /// which shares the list.
        /// </summary>
        public Enumeration<name> Parts { get { return new Enumeration<name>((IEnumerable<name>)ns); } }

        #endregion Property

        #region Retrieve

        /// <summary>
        /// Cette opérande retourne un objet des instances de type _Element
        /// </summary>
        /// <returns>Retourne un objer représentant des instances de type _Element</returns>
        public virtual IEnumerable<_Element> Elements()
        {
            // The Element of each instance, in instance order.
            return Instances.Select(instance => instance.Element);
        }

        protected IEnumerable<_Element> Elements(string xname)
        {
            // Children of Element, filtered by Be, which tests the start of each child's decoded
            // XML name, so "Order" matches both "Orders" and "OrderLine".
            return Element.Elements(xname);
        }

        /// <summary>
        /// Uses the value when one is set, otherwise the base element; the child queries and
        /// Candidates below read through it.
        /// </summary>
        public override _Element Element { get { return Have_Value ? Value : base.Element; } }

        protected IEnumerable<type> Candidates<type>() where type : IName
        {
            // Element.Candidates builds an Active over its children and matches them by Element's
            // Name attribute; a child that fails activation comes back as the default value.
            return Element.Candidates<type>();
        }

        protected IEnumerable<type> Candidates<type>(string xname) where type : IName
        {
            // Same as above, but children are matched by xname instead of the Name attribute.
            return Element.Candidates<type>(xname);
        }

        #endregion Retrieve

        #region Constructor

        public Enumeration()
        {
        }

        public Enumeration(File file)
            : this(file.Element)
        {
        }

        public Enumeration(Document doc)
            : this(doc.Root)
        {
        }

        public Enumeration(IEnumerable<_Element> elements) : this(new _Element((object)elements))
        {
        }

        public Enumeration(int max, name a)
            : this(max, new name[] { a })
        { }

        public Enumeration(name a)
            : this(new name[] { a })
        { }

        /// <summary>
        /// Two names build a Many with max 2, and three names one with max 3, while the single-name
        /// form goes through the plain IEnumerable&lt;name&gt; constructor.
        /// </summary>
        public Enumeration(name name1, name name2)
            : this(2, new name[] { name1, name2 })
        { }

        public Enumeration(name name1, name name2, name name3)
            : this(3, new name[] { name1, name2, name3 })
        { }

        public Enumeration(IEnumerable<name> parts)
            : base(parts)
        { }

        /// <summary>
        /// Shares the given list, so a change through the enumeration changes the list.
        /// </summary>
        public Enumeration(Many<name> parts)
            : base(parts)
        { }

        public Enumeration(int max, IEnumerable<name> parts)
            : base(new Many<name>(max, parts))
        { }

        /// <summary>
        /// Each object is turned into a name by Activate.Activator.
        /// </summary>
        public Enumeration(IEnumerable<object> parts)
            : base(parts.Select(part => Activate.Activator<name>(part)))
        { }

        public Enumeration(int max)
            : base(max)
        { }

        public Enumeration(_Element element)
            : base(element)
        { }

        /// <summary>
        /// Parse is virtual and is called from this constructor, so an override runs before the
        /// body of the derived constructor; the base Parse does nothing.
        /// </summary>
        public Enumeration(string filter)
        {
            Parse(filter);
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// Default parts are loaded only after base preparation, and only when the enumeration
        /// was built on an element, not on the default one base preparation gives.
        /// </summary>
        protected override void Prepare()
        {
            bool element = Have_Element;

            base.Prepare();

            if (element)
                Default_Parts();
        }

        /// <summary>
        /// The cast calls the base Add for a sequence, not this class's Add(name part), so the
        /// candidates of the element are added by the base.
        /// </summary>
        protected virtual void Default_Parts()
        {
            ((OneN<_Element, name>)this).Add(Candidates<name>());
        }

        public virtual void Execute(method method)
        {
            // The name of the method enum is passed to ns as text.
            ns.Execute(method.ToString());
        }

        public void Execute(IActionable target)
        {
            foreach (name i in Instances)
            {
                // Every instance must implement IActionable; the cast throws InvalidCastException
                // on the first one that does not, after the earlier ones have already been
                // invoked.
                var item = (IActionable)i;
                item.Invoke(target);
            }
        }

        protected virtual void Parse(string filter)
        { }

        public virtual void Add(name part)
        {
            ns.Add(part);
        }

        internal void Add(File file)
        {
            ns.Add(file);
        }

        public void Insert(int pos, name part)
        {
            ns.Insert(pos, part);
        }

        public void Replace(string a)
        {
            Replace(Instance(a));
        }

        /// <summary>
        /// This enumeration takes no part in it; the owner replaces the relation itself.
        /// </summary>
        public void Replace(IConcept owner, IRelation relation)
        {
            owner.Replace(relation);
        }

        public void Replace(name instance)
        {
            // The instance is removed and inserted again through ns, so Replace moves the part to
            // wherever ns.Insert puts it and does not change its value.
            ns.Remove(instance);
            ns.Insert(instance);
        }

        public void Switch(name part1, name part2)
        {
            ns.Switch(part1, part2);
        }

        public void Remove(name part)
        {
            ns.Remove(part);
        }

        public IEnumerable<IName> Concat(IEnumerable<IName> others)
        {
            // Each part is cast to IName, and the result is this list followed by others, with
            // duplicates kept.
            return ns.Cast<IName>().Concat(others);
        }

        public void Set(int pos)
        {
            ns.Set(pos);
        }

        public void Set(name part)
        {
            ns.Set(part);
        }

        #endregion Method

        #region Interface
        /// <summary>
        /// Enumerates Instances, in the same order that Array gives.
        /// </summary>
        public IEnumerator<name> GetEnumerator()
        {
            return Instances.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator is the generic one.
            return GetEnumerator();
        }
        #endregion
    }
}
