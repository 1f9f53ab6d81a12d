/*
 * A List subclass that adds a selected Position, text lookups and change notification. The Add and
 * Remove overloads call the base list and then raise Event_Changed with the method. Set(int)
 * checks a position and sends an error, a warning or a selection event. Lookups compare items by
 * their ToString text, either as an exact match or as a substring. Execute looks up a method by
 * name on the item type and invokes it on each item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace Galnoria
{
    public class Many<chunk> : List<chunk>, IList, IName, IBe, IRoot, IDisposable, IClean, IChanged
	{
        /// <summary>
        /// Holds the combined handlers, or null when none is subscribed.
        /// </summary>
        private Handlers.Handler action;

        /// <summary>
        /// Set and Un_Select change this value, and Current reads the item at that index.
        /// </summary>
        public int Position;

        public event Handlers.Handler Event_Changed
        {
            add
            {
                Handlers.Handler original, read;
                original = action;
                // Retries until no other thread has replaced the delegate between the read and the
                // swap. CompareExchange stores reaction only if action still equals read and
                // returns what it found, so a mismatch loops with the newer value.
                do
                {
                    read = original;
                    Handlers.Handler reaction = (Handlers.Handler)(Delegate.Combine(read, value));
                    original = System.Threading.Interlocked.CompareExchange(ref action, reaction, read);
                }
                while (original != read);
            }
            remove
            {
                Handlers.Handler original, read;
                original = action;
                do
                {
                    read = original;
                    // Delegate.Remove drops the last matching registration, with the same retry as
                    // in add.
                    Handlers.Handler reaction = (Handlers.Handler)(Delegate.Remove(read, value));
                    original = System.Threading.Interlocked.CompareExchange(ref action, reaction, read);
                }
                while (original != read);
            }
        }

        /// <summary>
        /// Finds the item whose text equals name, then asks _Exist whether it is present.
        /// </summary>
        public virtual bool Be(string name) { return _Exist.Exist(this, Instance(name)); }

        /// <summary>
        /// Passes other's text straight to _Exist without looking up an item.
        /// </summary>
        public virtual bool Be(object other) { return _Exist.Exist(this, other.ToString()); }

        public virtual bool Be(IName name) { return _Exist.Exist(this, Instance(name.String)); }

        /// <summary>
        /// An empty list counts as an error.
        /// </summary>
        public virtual bool Be_Error { get { return (Be_Empty || Count > Capacity); } }

        /// <summary>
        /// Both the first and the second item must pass _Exist.
        /// </summary>
        public virtual bool Be_Complete { get { return _Exist.Exist(this, First) && _Exist.Exist(this, Second); } }

        /// <summary>
        /// Not_Found is the value that Un_Select stores.
        /// </summary>
        public virtual bool Be_Selected { get { return (Position != Statics.Not_Found); } }

        public virtual bool Be_Empty { get { return Be_(0); } }

        public bool Be_Unique { get { return Be_(1); } }

        public bool Be_Pair { get { return Be_(2); } }

        private bool Be_(int count) { return Count == count; }


		/// <summary>
		/// Hides List.Count with the count of Instances, which is this list itself.
		/// </summary>
		public int Count { get { return Instances.Count(); } }
		
        public virtual Template Template { get { return new Template(); } }
		
		/// <summary>
		/// Builds a new Elements wrapper over the current items on every read.
		/// </summary>
		public virtual _Element Element { get { return new Elements<chunk>(Instances); } }
		
        public string Plural { get { return (string)new Pluraler(Type).Value; } }

        public virtual string String { get { return Name; } }
		
        public Name Name { get { return new _Type(Type).Name; } }

        public System.Type Type { get { return typeof(chunk); } }

        public _Type I { get { return new _Type(Type); } }

        public chunk First { get { return Enumerable.Ruben<chunk>(Instances); } }

        public chunk Second { get { return Enumerable.Simon<chunk>(Instances); } }

        public chunk Third { get { return Enumerable.Levi<chunk>(Instances); } }

        public chunk Fourth { get { return Enumerable.Juda<chunk>(Instances); } }

        /// <summary>
        /// On an empty list the index is -1, and ElementAt throws ArgumentOutOfRangeException.
        /// </summary>
        public chunk Last { get { return Instance(Count - 1); } }

        public chunk[] ItemArray { get { return Instances.ToArray(); } }

        public IEnumerable<chunk> Instances { get { return this; } }


        public chunk Instance(int i)
        {
            return Instances.ElementAt(i);
        }

        public chunk Instance(string type)
        {
            // Needs an exact text match on ToString and skips null items; default(chunk) is
            // returned when nothing matches.
            return Instances.FirstOrDefault(instance => instance?.ToString() == type);
        }

        public chunk Instance(_Type type) { return Instance(type.ToString()); }


        public chunk Instance() { return Current; }

        /// <summary>
        /// Goes through Instance(int), so a Position outside the list throws.
        /// </summary>
        public chunk Current { get { return Instance(Position); } }

        public chunk Value { get { return Current; } }




		public Many() { Initialise(); }
		
        /// <summary>
        /// The base constructor fills the list directly, so no change event is raised for this
        /// item.
        /// </summary>
        public Many(chunk name) : base(new chunk[] { name }) { Initialise(); }

        /// <summary>
        /// max only sets the starting capacity; adding part raises a change.
        /// </summary>
        public Many(int max, chunk part) : base(max) { Initialise();Add(part); }

        public Many(IEnumerable<chunk> parts) : base(parts) { Initialise(); }
		
        public Many(int max, IEnumerable<chunk> parts) : base(max) { Initialise();Add(parts); }
		
		public Many(int max) : base(max) { Initialise(); }
	



		/// <summary>
		/// Every constructor calls this. With the (max, part) and (max, parts) constructors it runs
		/// before the items are added; with the others the base list already holds them.
		/// </summary>
		protected virtual void Initialise()
		{
			Prepare();
		}
		
		protected virtual void Prepare()
		{
			Clean();
			Start();
		}

        protected virtual void Start() { }

        public void Set(int pos, chunk addition)
        {
            // The remove and then the insert at the same index replace the item at pos; the remove
            // raises a change, but the insert does not.
            Remove(pos);
            base.Insert(pos, addition);
        }

        public virtual void Insert(chunk addition)
        {
            // Inserts at the front, not at the end, and raises no change event.
            base.Insert(0, addition);
        }

        internal void Add(chunk addition)
        {
            // The change is raised after the base add, so handlers already see the new item.
            base.Add(addition);
            Change(method.Add);
        }

        internal virtual void Add(IEnumerable<chunk> additions)
        {
            base.AddRange(additions);
            Change(method.Add);
        }

        internal void Add(IEnumerable<_Element> additions)
        {
            // Each element becomes a chunk through Activater before the range is added.
            Add(additions.Select(element => element.Activater<chunk>()));
        }

		internal void Add(File file)
		{
			Add(file.Elements<chunk>()); 
		}
		
        internal virtual void Remove(int i)
        {
            if (i <= Count)
            {
                RemoveAt(i);
                Change(method.Remove);
            }
        }

        internal virtual void Remove(chunk part)
        {
            // The change is raised whether or not part was in the list, because the base Remove
            // result is not checked.
            base.Remove(part);
            Change(method.Remove);
        }

		protected void Set(_Element element)
		{ 
			Get(element.Value.ToString());
		}
		
        /// <summary>
        /// A missing item gives IndexOf's -1, which is passed on to Set(int).
        /// </summary>
        public void Set(chunk a) { Set(IndexOf(a)); }

        public void Set(int pos)
        {
            // The checks run in order and the first match sends its message. For example, with 3
            // items and Capacity 4, pos 2 selects, pos 4 gives Bigger_Than_Possible and pos 5
            // gives Bigger_Than_Maxmum. Only when no check matches does Position change and a
            // Select event carry pos.
            if (pos < Statics.Not_Found)
            {
                Send(error.Smaller_Than_Minimum, method.Select);
            }
            else if (pos == Statics.Not_Found)
            {
                Send(error.Not_Found, method.Select);
            }
            else if (pos > Capacity)
            {
                Send(error.Bigger_Than_Maxmum, method.Select);
            }
            else if (pos > Count)
            {
                Send(error.Bigger_Than_Possible, method.Select);
            }
            else if (Position == pos)
            {
                Send(warning.Already_Known, method.Select);
            }
            else
            {
                Position = pos;
                Send(method.Select, pos);
            }
        }

		/// <summary>
		/// Clear empties the list without raising Event_Changed and leaves Position as it was.
		/// </summary>
		public void Re_Set() { Clear(); }
		

        /// <summary>
        /// Resets the position selector
        /// </summary>
        public virtual void Un_Select() { Position = Statics.Not_Found; }

        int Get() { return Get(Current); }

        protected int Get(chunk a)
        {
            // Gives Not_Found when _Exist rejects the item, otherwise its index in the list.
            if (!_Exist.Exist(this, a)) return Statics.Not_Found;
            return base.IndexOf(a);
        }

        public virtual chunk Get(string search)
        {
            // Matches by substring of ToString and the first hit wins, e.g. searching "ap" in
            // ["map", "apple"] returns "map".
            for (int i = 0; i < Count; i++) if (Get(i, search)) return Instance(i);
            return default(chunk);
        }

        protected bool Get(int i, Name search) { return Instance(i).ToString().Contains(search.ToString()); }

        protected bool Get(IName search) { return (Current.ToString().Contains(search.ToString())); }

        public virtual void Changed() { }

		/// <summary>
		/// Both places are found before either part moves.
		/// </summary>
		public void Switch(chunk part1, chunk part2)
		{
			// For [a, b, c], Switch(a, c) finds 0 and 2, puts c at index 0 and a at index 2, and
			// gives [c, b, a].
			int first = IndexOf(part1), second = IndexOf(part2);
			Set(first, part2);
			Set(second, part1);
		}

        public virtual void Clean() { }
		
		public void Dispose()
		{
		}

        public IEnumerable<IName> Concat(IName name) { return new IName[] { this, name }; }

        public Name Concat(Name name) { return new Name(String, name.String); }

		
        private void Send(Arguments args)
        {
            // Handlers are called only when _Exist accepts the delegate field.
            if (_Exist.Exist(this, action))
                action(this, args);
        }

        private void Change(method method)
        {
            Change(new Arguments(method));
        }

        private void Change(Arguments arguments)
        {
            Send(arguments);
        }

        private void Send(error error, method method)
        {
            Send(new Arguments(method, error));
        }

        private void Send(warning warning, method method)
        {
            Send(new Arguments(method, warning));
        }

        protected void Send(method method, object parameter)
        {
            Send(new Arguments(method, parameter));
        }

        public void Stamp() { Element.Stamp(); }

        /// <summary>
        /// Resolves the method once per item and invokes it on that item.
        /// </summary>
        public virtual void Execute(string method)
        {
            Method _method;

            foreach (chunk chunk in Instances)
            {
                // The method is looked up on chunk's declared type through I, not on each item's
                // runtime type.
                _method = I.Method(method);

                // Each item is cast to IName for the call, so an item that is not an IName throws
                // InvalidCastException.
                if (_Exist.Exist(this, _method))
                    _method.Invoke((IName)chunk);
            }
        }
    }
}
