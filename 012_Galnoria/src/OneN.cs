/*
 * Holds one value plus two lists: Item1, exposed as ns, holds parts with a movable current
 * position, and Item2 holds construction parameters. Every public constructor forwards to one that
 * fills the Tuple, may set the value, and runs Initialise, which calls Prepare, Live, Terminate
 * and Execute in that order. Prepare cleans, supplies a default value when none exists, then runs
 * Default_Parts and Re_Value, all virtual hooks for subclasses. Browsing walks the parts by moving
 * the current position through each index and calling a handler that reads Current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Diagnostics;
using System.Xml.Linq;
using Galnoria;
using static Galnoria.Handlers;


namespace Galnoria 
{
    public class OneN<value, part> : Tuple<Many<part>, Many<object>>, IOneN<part>, IList
    {
        public virtual bool Be(string compare)
        {
            // A substring test on the name string: with String "Galnoria", Be("Gal") is true and
            // Be("x") is false.
            return this.ToString().Contains(compare);
        }

        public virtual bool Be(object other)
        {
            // A null other throws, because its ToString is called.
            return Be(other.ToString());
        }

        protected bool Be_Galnoria
        {
            get
            {
                return _Test.Be_Galnoria(this.Type);
            }
        }

        /// <summary>
        /// Backing delegate list for Event_Changed, updated with the same lock-free
        /// compare-exchange loop as in Concept.
        /// </summary>
        private Handler u;


        public event Handler Event_Changed
        {
            add
            {
                Handler handler2;

                Handler handler = this.u;

                // Retries until no other thread has replaced u between reading it and exchanging
                // it.
                do
                {
                    handler2 = handler;

                    Handler handler3 = (Handler)Delegate.Combine(handler2, value);

                    handler = Interlocked.CompareExchange<Handler>(ref this.u, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                Handler handler2;

                Handler handler = this.u;

                do
                {
                    handler2 = handler;

                    Handler handler3 = (Handler)Delegate.Remove(handler2, value);

                    handler = Interlocked.CompareExchange<Handler>(ref this.u, handler3, handler2);
                }
                while (handler != handler2);
            }
        }


        public virtual bool Be(value entity)
        {
            // Equal when the string forms match; a null Value or entity throws.
            return this.Value.ToString() == entity.ToString();
        }

        public virtual bool Exists
        {
            get
            {
                return _Exist.Exist(this, this.Value);
            }
        }

        /// <summary>
        /// Unlike Exists, this is not virtual and always tests this class's own Value; in _Object
        /// that is the wrapping system, not the inner value.
        /// </summary>
        public bool Have_Value
        {
            get
            {
                return _Exist.Exist(this, this.Value);
            }
        }

        public bool Be_Null
        {
            get
            {
                return !this.Exists;
            }
        }

        protected bool Be(Type type)
        {
            // True only when there is at least one parameter whose runtime type is exactly type;
            // subclasses of type do not match.
            return this.Have_Parameters && this.First_Parameter.GetType() == type;
        }

        public virtual bool Be_Error
        {
            get
            {
                return false;
            }
        }

        public bool Have_Instances
        {
            get
            {
                return this.Count > 0;
            }
        }

        protected bool Be_Concept
        {
            get
            {
                return new _Type(this.Part_Type).Be_Concept;
            }
        }

        public virtual bool To_Create
        {
            get
            {
                return false;
            }
        }

        protected bool Be_Unique
        {
            get
            {
                return this.ns.Be_Unique;
            }
        }

        protected bool Have_Parts
        {
            get
            {
                return !this.ns.Be_Empty;
            }
        }

        public virtual bool Have_Parameters
        {
            get
            {
                return !this.Parameters.Be_Empty;
            }
        }

        public value Value
        {
            get
            {
                return this.v;

            }
            // The setter is private, so Set(value) is the only writer and subclasses reach it
            // through that virtual method.
            private set
            {
                this.v = value;
            }
        }

        private value v;


        public virtual string String
        {
            get
            {
                // Casts the Name built from the value; ToString returns this same text.
                return (string)this.Name;
            }
        }

        public virtual Name Name
        {
            get
            {
                return new Name(this.Value);
            }
        }

        public virtual Name Full_Name
        {
            get
            {
                // Joins this String with the parameters' String.
                return new Name(this.String, this.Item2.String);
            }
        }

        public override string ToString()
        {
            return this.String;
        }




        protected virtual value Value_Default
        {
            get
            {
                // A new instance of the value type, used by Default_Value when there are no
                // parameters.
                return Activate.Activator<value>();
            }
        }

        private value Parameter_Default
        {
            get
            {
                // Builds the value from the first parameter, for Default_Value when parameters
                // exist.
                return Activate.Activator<value>(this.First_Parameter);
            }
        }





        public virtual Type Type
        {
            get
            {
                return typeof(value);
            }
        }

        public _Type I
        {
            get
            {
                // Built from Type, so a subclass that overrides Type changes it too.
                return new _Type(this.Type);
            }
        }

        public virtual File File
        {
            get
            {
                // A new File on each read from Directory, Name and Extension, all drawn from
                // Element.
                return new File(this.Directory, this.Name, this.Extension);
            }
        }

        public virtual Directory Directory
        {
            get
            {
                return this.Element.Directory;
            }
        }

        public virtual string Extension
        {
            get
            {
                return (string)(Name)this.Element.Extension;
            }
        }




        protected Many<part> ns
        {
            get
            {
                // The part list is the Tuple's first item; Item2 holds the parameters.
                return this.Item1;
            }
        }

        public virtual IEnumerable<part> Parts
        {
            get
            {
                // Parts and Instances both expose ns here; subclasses may point them elsewhere.
                return this.ns;
            }
        }

        public virtual IEnumerable<part> Instances
        {
            get
            {
                return this.ns;
            }
        }

        public virtual part Instance(string name)
        {
            return this.ns.Instance(name);
        }

        protected virtual string Namer(part instance)
        {
            // Returns the part type's name whatever instance is given, so Get(string) matches
            // either every instance or none.
            return typeof(part).Name;
        }

        protected target Instance<target>() where target : IConcept
        {
            return this.Instance<target>(typeof(target).Name);
        }

        protected virtual target Instance<target>(string name) where target : IConcept
        {
            // The part found by name is cast to object so that the Activator overload below builds
            // the target from it, even if part were string.
            return this.Instance<target>((object)this.Instance(name));
        }

        protected target Instance<target>(object source) where target : IConcept
        {
            return Activate.Activator<target>(source);
        }

        public part Current
        {
            get
            {
                return this.ns.Current;
            }
        }

        public int Count
        {
            get
            {
                return this.ns.Count;
            }
        }

        public part First
        {
            get
            {
                return this.ns.First;
            }
        }

        public part Second
        {
            get
            {
                return this.ns.Second;
            }
        }

        public part Third
        {
            get
            {
                return this.ns.Third;
            }
        }

        public part Fourth
        {
            get
            {
                return this.ns.Fourth;
            }
        }


        public Many<object> Parameters
        {
            get
            {
                return this.Item2;
            }
        }

        public object First_Parameter
        {
            get
            {
                return this.Parameters.Ruben();
            }
        }

        public object Second_Parameter
        {
            get
            {
                return this.Parameters.Simon();
            }
        }

        public object Third_Parameter
        {
            get
            {
                return this.Parameters.Levi();
            }
        }

        protected int Position
        {
            get
            {
                return this.ns.Position;
            }
        }

        protected Type Part_Type
        {
            get
            {
                return typeof(part);
            }
        }

        public virtual Template Template
        {
            get
            {
                return new Template(this.String);
            }
        }

        public virtual _Element Element
        {
            get
            {
                return new _Element(new _Element(this.Value), this.ns.Element);
            }
        }




        public OneN() : this(default(value))
        {
        }


        /// <summary>
        /// An empty part array routes to the (value, IEnumerable&lt;part&gt;) constructor, which
        /// wraps the parts in a new Many.
        /// </summary>
        public OneN(value a) : this(a, new part[] {})
        {
        }

        /// <summary>
        /// A Many&lt;part&gt; converts to IEnumerable&lt;part&gt;, so this also reaches the (value,
        /// IEnumerable&lt;part&gt;) constructor.
        /// </summary>
        public OneN(value a, int max) : this(a, new Many<part>(max))
        {
        }

        public OneN(int max) : this(default(value), new Many<part>(max))
        {
        }

        public OneN(int max, object parameter) : this(default(value), new Many<object>(parameter))
        {
        }

        public OneN(object parameter) : this(new Many<object>(parameter))
        {
        }

        public OneN(object[] parameters) : this(new Many<object>(parameters))
        {
        }


        /// <summary>
        /// No value is given, so Prepare supplies the default value.
        /// </summary>
        public OneN(object parameter, part a) : this(new Many<part>(a), new Many<object>(parameter))
        {
        }

        public OneN(value a, object parameter) : this(a, new Many<object>(parameter))
        {
        }

        public OneN(value a, part b, object parameter) : this(a, new part[] { b }, new Many<object>(parameter))
        {
        }

        public OneN(value a, part part1) : this(a, new part[] { part1 })
        {
        }

        public OneN(value a, part part1, part part2) : this(a, new part[] { part1, part2 })
        {
        }

        public OneN(value a, part part1, part part2, part part3) : this(a, new part[] { part1, part2, part3 })
        {
        }


        public OneN(part a) : this(default(value), a)
        {
        }

        public OneN(IEnumerable<part> parts) : this(default(value), parts)
        {
        }

        /// <summary>
        /// The value is left at its default; Prepare builds one from the parameters when they are
        /// present.
        /// </summary>
        public OneN(Many<object> parameters) : base(new Many<part>(), parameters)
        {
            this.Initialise();
        }

        public OneN(value a, Many<object> parameters) : base(new Many<part>(), parameters)
        {
            // The value is set before Initialise so that Prepare sees it and skips the default.
            this.Set(a);
            this.Initialise();
        }

        private OneN(Many<part> parts, Many<object> parameters) : base(parts, parameters)
        {
            this.Initialise();
        }

        public OneN(Many<part> parts) : base(parts, new Many<object>())
        {
            this.Initialise();
        }


        public OneN(value a, IEnumerable<part> parts) : base(new Many<part>(parts), new Many<object>())
        {
            this.Set(a);
            this.Initialise();
        }

        public OneN(value a, IEnumerable<part> parts, IEnumerable<object> parameters) : base(new Many<part>(parts), new Many<object>(parameters))
        {
            this.Set(a);
            this.Initialise();
        }


        /// <summary>
        /// Runs inside the base constructor, so overrides of Prepare, Live, Terminate and Execute
        /// all execute before any subclass constructor body; _Object's identifier, for example, is
        /// added only after all four.
        /// </summary>
        private void Initialise()
        {
            this.Prepare();
            this.Live();
            this.Terminate();
            this.Execute();
        }




        protected virtual void Prepare()
        {
            // Clean comes first, so subclass state is reset before the value is checked.
            this.Clean();

            // A default is sought only when the current value does not exist; a value that is
            // already set is kept.
            if (!this.Have_Value) this.Default_Value();

            this.Default_Parts();
            // Re_Value runs last, after the default parts, so it can choose among them.
            this.Re_Value();
        }


        protected virtual void Re_Value()
        {
        }


        protected virtual void Default_Value()
        {
            try
            {
                // Uses the parameterless default when there are no parameters, otherwise one built
                // from the first parameter, and sets it only if it exists; any exception from
                // creating it is caught, and the value stays as it was.
                value defaultValue = !this.Have_Parameters ? this.Value_Default : this.Parameter_Default;

                if (_Exist.Exist(this, defaultValue)) this.Set(defaultValue);
            }
            catch (System.Exception exception) 
            { 
                new Exception("Crashed when launching Type ", exception); 
            }
        }

        protected virtual void Default_Parts()
        {
        }

        public virtual void Save()
        {
            this.Save(this.File.Full_Name);
        }

        protected void Save(string fullname)
        {
        }

        protected virtual void Terminate()
        {
        }

        public virtual void Execute()
        {
        }

        public virtual void Execute(object method)
        {
        }


        public void Browse(Handler handler)
        {
            this.Browse(handler, new Arguments());
        }

        protected void Browse(Handlers.Order order)
        {
            // Count is re-read on each pass, so parts added by order extend the walk; afterwards
            // the last part stays current, and with no parts order is never called.
            for (int i = 0; i < this.Count; ++i)
            {
                this.Set(i);

                order();
            }
        }

        public void Browse(Handler handler, string argument)
        {
            this.Browse(handler, new Arguments(argument));
        }

        public void Browse(Handler handler, Arguments argument)
        {
            // The handler receives this object and reads the part through Current; every call is
            // passed the same Arguments instance.
            for (int i = 0; i < this.Count; ++i)
            {
                this.Set(i);

                handler(this, argument);
            }
        }


        public virtual void Clean()
        {
        }


        protected virtual void Live()
        {
            // Subscribed once per object, because Initialise runs only once, in the constructor.
            this.ns.Event_Changed += this.Learn;
        }

        private void Learn(object target, Arguments arguments)
        {
        }


        

        public part Get(_Element element)
        {
            return this.Get((string)element.Name);
        }

        public part Get(string name)
        {
            // Compares Namer's result for each instance with name and returns the default for part
            // when none matches; with the base Namer and a part type named Foo, Get("Foo") returns
            // the first instance.
            return this.Instances.FirstOrDefault(type => this.Namer(type) == name);
        }



        public virtual instance Get<instance>(string name) where instance : IName
        {
            // Returns the default here; Concept overrides it to search its parts.
            return default(instance);
        }

        protected virtual void Set(int pos)
        {
            // Moves the current position of ns to pos.
            this.ns.Set(pos);
        }

        protected virtual void Set(value a)
        {
            this.Value = a;
        }

        protected void Insert(int pos, part a)
        {
            this.ns.Insert(pos, a);
        }

        public void Add(part a)
        {
            this.ns.Add(a);
        }

        public virtual void Add(IEnumerable<part> objects)
        {
            this.ns.Add(objects);
        }

        protected void Remove(int pos)
        {
            this.ns.Remove(pos);
        }

        internal void Remove(part a)
        {
            this.ns.Remove(a);
        }

        public virtual void Re_Set()
        {
        }

        protected void Switch(part part1, part part2)
        {
            this.ns.Switch(part1, part2);
        }


        private void Add(IEnumerable<_Element> elements)
        {
            foreach (_Element element in elements) this.Add(element);
        }

        protected virtual void Add(_Element element)
        {
            // Each element is turned into a part through Activator before it is added.
            this.Add(Activate.Activator<part>(element));
        }


        public void Dispose()
        {
        }


        public void Stamp()
        {
            this.ns.Stamp();
        }
    }
}
