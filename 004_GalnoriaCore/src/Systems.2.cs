/*
 * Systems extends Enumeration with count checks, ordering, bulk adding and per-item walks. Browse
 * visits every item of Instances and hands it, with or without a parameter, to the virtual Each
 * overloads. Those overloads do nothing until a subclass overrides them. Ordering compares the
 * ToString text of each item, and Select looks an item up by that same text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Galnoria.Core
{
    public class Systems<entity> : Enumeration<entity> where entity : IName
    {
        protected delegate void Actioner_with_Parameter(entity p0, object parameter);
        protected delegate void Actioner(entity p0);
        private Actioner_with_Parameter Eacher_with_Parameter { get { return new Actioner_with_Parameter(Each); } }
        private Actioner Eacher { get { return new Actioner(Each); } }
        public bool Be_Empty { get { return Count == 0; } }
        public bool Be_Unique { get { return Count == 1; } }
        /// <summary>
        /// True for two or more items, so counts of 0 and 1 give false.
        /// </summary>
        public bool Be_Multiple { get { return !Be_Unique && !Be_Empty; } }
        public bool Be_Present(entity search) { return Instances.Contains(search); }
        public entity Default { get { return Galnoria.Activate.Activator<entity>(); } }
        /// <summary>
        /// The generator is asked for Next(0, Count), so the index stays in 0..Count-1; an empty
        /// collection yields index 0 and still calls Instance.
        /// </summary>
        public entity Random { get { return Instance(new Random(Count).Integer); } }
        public IEnumerable<entity> Ascendings { get { return Instances.OrderBy(ent => ent.ToString()); } }
        public IEnumerable<entity> Descendings { get { return Instances.OrderByDescending(ent => ent.ToString()); } }
        IEnumerable<String> Names { get { return Instances.Select(instance => instance.ToString()); } }
        public entity[] Array { get { return Instances.ToArray(); } }
        public Systems() { }
        public Systems(IEnumerable<entity> entities) : base(entities) { }
        public Systems(entity[] entities) : base(entities) { }
        public Systems(entity a) : base(new entity[] { a }) { }
        public Systems(int capacity) : base(new List<entity>(capacity)) { }
        public Systems(_Element element) : base(element) { }
        /// <summary>
        /// The value must be a List&lt;entity&gt;; any other type fails the cast.
        /// </summary>
        public void Set(object value) { Add((List<entity>)value); }
        protected void Browse(object parameter) { foreach (entity ent in Instances)Eacher_with_Parameter(ent, parameter); }
        protected void Browse() { foreach (entity ent in Instances)Eacher(ent); }
        protected virtual void Each(entity a, object parameter) { }
        protected virtual void Each(entity a) { }
        protected virtual void Initial() { }
        protected virtual void Ultimate() { }
        /// <summary>
        /// Each item goes through the single-item Add, so an override of Add sees every one.
        /// </summary>
        public void Add(IEnumerable<entity> items) { foreach (entity a in items) Add(a); }
        protected virtual void Change(int search) { }
        public virtual void Select(entity search)
        {
            // By default select by Parsing Name Strings
            if (_Exist.Exist(this, search)) Manys.Set(Manys.Get(search.ToString()));
        }
        /// <summary>
        /// Removes the item and then re-adds it through Add, so an overriding Add runs again for
        /// it.
        /// </summary>
        protected void Replace(entity a)
        {
            Remove(a);
            Add(a);
        }
    }
}
