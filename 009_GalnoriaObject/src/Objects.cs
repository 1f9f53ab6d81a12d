/*
 * Objects extends Systems with XML-named attributes, lookups by property or containment,
 * concatenation with &, and a Select that moves the current position to the first matching entity.
 * _Sons, on Prepare, adds one entity for each type derived from entity.
 */
using System.IO;
using Galnoria;
using Galnoria.Data.Matrix;
using Galnoria.Object;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows;

using Expression = System.Linq.Expressions.Expression;
using LambdaExpression = System.Linq.Expressions.LambdaExpression;
using MemberExpression = System.Linq.Expressions.MemberExpression;
using UnaryExpression = System.Linq.Expressions.UnaryExpression;

namespace Galnoria.Object
{
    public class Objects<entity> : Systems<entity>, IObjects<entity>
        where entity : IConcept
    {
        [XmlAttribute(AttributeName = "Name")]
        public string Current_Name { get { return Current.ToString(); } }

        [XmlAttribute(AttributeName = "Version")]
        public string Version { get { return "Galnoria.1.0"; } }
        
        public Directory Directory { get { return new Data(Manys.Name, Plural); } }
        
        string Plural { get { return new Pluraler(Manys.Name).Plural; } }
        
        /// <summary>
        /// The cast through object compiles for any type; an instance of another type throws
        /// InvalidCastException when enumerated.
        /// </summary>
        protected IEnumerable<type> Enumeration<type>() { return Instances.Select(instance => (type)(object)instance); }
        
        /// <summary>
        /// Keeps instances whose property named prop holds a concept for which Be(target) is true.
        /// </summary>
        protected IEnumerable<entity> Where(IConcept target, string prop) { return Instances.Where(ent => ((IConcept)ent.Property(prop).Get(ent)).Be(target)); }

        public IEnumerable<entity> Instance(entity target) { return Instances.Where(ent => ent.Contains(target)); }
        
        public Objects() { }

        public Objects(IEnumerable<entity> entities) : base(entities) { }
        
        public Objects(entity[] entities) : base(entities) { }
        
        public Objects(entity a) : base(a) { }
        
        public Objects(int capacity) : base(new List<entity>(capacity)) { }

        public Objects(_Element element) : base(element) { }
        
        /// <summary>
        /// Neither operand changes; the result holds the first's instances then the second's,
        /// duplicates kept: {a, b} &amp; {b, c} gives {a, b, b, c}.
        /// </summary>
        public static Objects<entity> operator &(Objects<entity> firsts, Objects<entity> seconds) { return new Objects<entity>(firsts.Instances.Concat(seconds.Instances)); }
        
        public override void Add(entity item) { base.Add(item); }

        protected void Dirtise(entity a) { }
        
        /// <summary>
        /// Stops at the first match and sets the position to its index; with no match the position
        /// stays where it was.
        /// </summary>
        public void Select(IConcept search) { for (int i = 0; i < Count; i++) if (Instances.ElementAt(i).Be(search)) { ((Enumeration<entity>)this).Set(i); return; } }
    }

    public class _Sons<entity> : Objects<entity>
         where entity : IConcept
    {
        protected IEnumerable<Type> Sons { get { return new _Type(typeof(entity)).Deriveds; } }
        
        /// <summary>
        /// Each derived type's Target is cast through object to entity.
        /// </summary>
        protected override void Prepare() { base.Prepare(); foreach (_Type a in Sons) Add((entity)(object)a.Target); }
    }
}
