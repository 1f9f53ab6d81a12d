/*
 * Objects adds queries and XML-facing names on top of Systems. Each query is deferred LINQ over
 * Instances, selecting items by cast, by a named property matched with Be, or by Contains. Two
 * collections can be joined with &, and Select moves the current position to the first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Galnoria;

namespace Galnoria.Core
{
    public class Objects<entity> : Systems<entity>, IObjects<entity> where entity : IConcept
    {
        [XmlAttribute(AttributeName = "Name")]
        public string Current_Name { get { return Current.ToString(); } }

        [XmlAttribute(AttributeName = "Version")]
        public string Version { get { return "Galnoria.1.0"; } }
        public Directory Directory { get { return new Data(Manys.Name, Plural); } }
        String Plural { get { return new Pluraler(Manys.Name).Plural; } }

        protected IEnumerable<type> Enumeration<type>()
        {
            return from ent in Instances select (type)(IRoot)ent;
        }
        /// <summary>
        /// The property is read and cast to IConcept only when the result is enumerated, not when
        /// Where is called.
        /// </summary>
        protected IEnumerable<entity> Where(IConcept target, String prop)
        {
            return from ent in Instances where ((IConcept)ent.Property(prop).Get(ent)).Be(target) select ent;
        }
        public IEnumerable<entity> Instance(entity target)
        {
            return from ent in Instances where (ent.Contains(target)) select ent;
        }
        public Objects() { }
        public Objects(IEnumerable<entity> entities) : base(entities) { }
        public Objects(entity[] entities) : base(entities) { }
        public Objects(entity a) : base(new entity[] { a }) { }
        public Objects(int capacity) : base(new List<entity>(capacity)) { }
        public Objects(_Element element) : base(element) { }
        /// <summary>
        /// Keeps every item from both sides in order, duplicates included: {a, b} &amp; {b} gives
        /// a, b, b.
        /// </summary>
        public static Objects<entity> operator &(Objects<entity> firsts, Objects<entity> seconds)
        {
            return new Objects<entity>(firsts.Instances.Concat(seconds.Instances));
        }
        public override void Add(entity item)
        {
            base.Add(item);
        }
        protected void Dirtise(entity a)
        {
        }
        public void Select(IConcept search)
        {
            // Stops at the first match. When nothing matches, the current position stays as it
            // was.
            for (int i = 0; i < Count; i++)
                if (Instances.ElementAt(i).Be(search)) { ((Enumeration<entity>)this).Set(i); return; }
        }
    }
}
