/*
 * Systems is an enumeration with count tests, ordering by text, random and default picks, and a
 * Browse visitor. Browse calls the virtual Each on every instance, with or without a parameter, so
 * subclasses choose what a pass does.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Galnoria;

namespace Galnoria.Object
{
    public class Systems<entity> : Enumeration<entity>
        where entity : IName
    {
        protected delegate void Actioner(entity entity);
        protected delegate void Actioner_with_Parameter(entity entity, object parameter);
        /// <summary>
        /// Each read binds a new delegate to the virtual Each, so an override is what runs.
        /// </summary>
        Systems<entity>.Actioner_with_Parameter Eacher_with_Parameter { get { return new Systems<entity>.Actioner_with_Parameter(Each); } }
        Systems<entity>.Actioner Eacher { get { return new Systems<entity>.Actioner(Each); } }
        
        public bool Be_Empty { get { return Count == 0; } }
        
        public bool Be_Unique { get { return Count == 1; } }
        
        /// <summary>
        /// True only for two or more: Count 0 and 1 give false, and 2 gives true.
        /// </summary>
        public bool Be_Multiple { get { return !Be_Unique && !Be_Empty; } }

        public bool Be_Present(entity search) { return Instances.Contains(search); }

        public entity Default { get { return Activate.Activator<entity>(); } }

        public entity Random { get { return Instance(new Core.Random(Count).Integer); } }

        /// <summary>
        /// Sorted by ToString text with the default string comparer, which is culture-sensitive.
        /// </summary>
        public IEnumerable<entity> Ascendings { get { return Instances.OrderBy(ent => ent.ToString()); } }

        public IEnumerable<entity> Descendings { get { return Instances.OrderByDescending(ent => ent.ToString()); } }

        private IEnumerable<string> Names { get { return Instances.Select(instance => instance.ToString()); } }

        public entity[] Array { get { return Instances.ToArray(); } }

        public Systems() { }

        public Systems(IEnumerable<entity> entities) : base(entities) { }

        public Systems(entity[] entities) : base(entities) { }
        
        public Systems(entity a) : base(new entity[] { a }) { }

        public Systems(int capacity) : base(new List<entity>(capacity)) { }

        public Systems(_Element element) : base(element) { }
        
        /// <summary>
        /// value must be a List&lt;entity&gt;; anything else throws InvalidCastException.
        /// </summary>
        public void Set(object value) { Add((List<entity>)value); }
        
        protected void Browse(object parameter) { foreach (entity a in Instances) Eacher_with_Parameter(a, parameter); }
        
        protected void Browse() { foreach (entity a in Instances) Eacher(a); }
        
        protected virtual void Each(entity a, object parameter) { }
        
        protected virtual void Each(entity a) { }

        protected virtual void Initial() { }
        
        protected virtual void Ultimate() { }
        
        /// <summary>
        /// The cast sends each item to the base single-item Add, not back into this method.
        /// </summary>
        public void Add(IEnumerable<entity> items) { foreach (entity a in items) ((Enumeration<entity>)this).Add(a); }
        
        protected virtual void Change(int search) { }
        
        /// <summary>
        /// Only an entity that _Exist reports present moves Manys, to the item found by that
        /// entity's text.
        /// </summary>
        public virtual void Select(entity search) { if (_Exist.Exist(this, search)) Manys.Set(Manys.Get(search.ToString())); }

        protected void Replace(entity a) { Remove(a); Add(a); }
    }
}
