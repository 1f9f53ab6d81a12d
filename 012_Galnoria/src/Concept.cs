/*
 * Builds a named concept on top of _Object: its relations live in the inherited ns list, while its
 * parts, name and file details come from the inner system's element. Construction follows the base
 * lifecycle: Prepare cleans, supplies a default value, loads a file when a directory is set, then
 * renames and re-sources; Live subscribes to relation changes; Terminate then runs Interface and
 * Relate. Most comparisons and verbs delegate to Name, and property lookups go through _Object.
 * Load and Save move both parts and relations through a File built from directory, name and
 * extension.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using static Galnoria.Handlers;


namespace Galnoria
{
    /// <summary>
    /// The value is wrapped by _Object in a system, and part is restricted to IName so that parts
    /// can be saved alongside relations as names.
    /// </summary>
    [CLSCompliant(true)]
    public class Concept<value, part> : _Object<value, part, IRelation>, IConcept where part : IName
    {

        #region Fields
        #region Event handlers

        /// <summary>
        /// Holds the combined delegate list behind Event_Changed; only the compare-exchange loops
        /// in add and remove write it, so no lock is taken.
        /// </summary>
        private Handler y;


        // Manuel backing of the Event

        public event Handler Event_Changed
        {
            add
            {
                // Save the current Event object

                Handler handler2, handler = this.y;

                // Delegates are immutable, so each pass builds a new combined list from the
                // snapshot; if another thread swapped y in between, CompareExchange returns that
                // newer list and the pass repeats on it, so no concurrent subscription is lost.
                do
                {
                    // Save the current Event object

                    handler2 = handler;


                    // Create the new Event object

                    Handler handler3 = (Handler)Delegate.Combine(handler2, value);


                    // Update the current Event object

                    handler = Interlocked.CompareExchange(ref this.y, handler3, handler2);
                }
                // Check if other thread was faster

                while (handler != handler2);
            }
            remove
            {
                // Save the current Event object

                Handler handler2, handler = this.y;

                // Delegate.Remove returns the list unchanged when value is not subscribed and null
                // once the last handler is removed, so y can become null again.
                do
                {
                    // Save the current Event object

                    handler2 = handler;


                    // Create the new Event object

                    Handler handler3 = (Handler)Delegate.Remove(handler2, value);


                    // Update the current Event object

                    handler = Interlocked.CompareExchange(ref this.y, handler3, handler2);
                }
                // Check if other thread was faster

                while (handler != handler2);
            }
        }
        #endregion
        #endregion




        #region Instantiations

        public Concept()
        {
        }


        public Concept(value source, int max) : base(source, max)
        {
        }

        public Concept(int max) : base(max)
        {
        }

        public Concept(value source) : base(source) 
        {
        }

        public Concept(value source, CultureInfo culture) : base(source, culture)
        {
        }

        public Concept(value source, Culture culture) : base(source, culture)
        {
        }

        public Concept(value source, object parameter) : base(source, parameter) 
        {
        }

        public Concept(File file) : base(file)
        {
        }

        public Concept(object parameter) : base(parameter)
        {
        }

        public Concept(Name name, object parameter) : base(name, parameter)
        {
        }

        public Concept(Name name, Identifier id) : base(name, id)
        {
        }

        public Concept(part a, object parameter) : base(a, parameter)
        {
        }

        public Concept(_Element element) : base(element)
        {
        }

        public Concept(Name name) : base(name)
        {
        }

        public Concept(Name name, value source) : base(name, source)
        {
        }

        public Concept(string name) : base(name)
        {
        }

        public Concept(part a) : base(a) 
        {
        }

        public Concept(Name name, part a) : base(name, a)
        {
        }

        public Concept(Name name, IEnumerable<part> parts) : base(name, parts)
        {
        }

        public Concept(value source, part a) : base(source, a)
        {
        }

        public Concept(Name name, value source, part a) : base(name, source, a)
        {
        }

        public Concept(value source, IEnumerable<part> parts) : base(source, parts)
        {
        }

        public Concept(Name name, Directory dir, value source) : base(name, dir, source)
        {
        }

        public Concept(Name file, Directory dir) : base(file, dir)
        {
        }

        public Concept(Directory dir, File file) : base(dir, file)
        {
        }

        public Concept(value source, part part1, part part2) : base(source, part1, part2)
        {
        }

        public Concept(part part1, part part2) : base(part1, part2)
        {
        }

        public Concept(IEnumerable<part> parts) : base(parts) 
        {
        }
        #endregion
        #region Dispose management

        public virtual void Dispose()
        {
            // First is the current value, cast to IName so that Dispose can be sent through its
            // own type; a non-null value that is not an IName makes the cast throw before the
            // Dispose(bool) hook runs.
            this.Dispose(this.First);

            Dispose(true);
        }


        protected void Dispose(object target)
        {
            this.Execute((IName)target, method.Dispose);
        }
        #endregion
        #region Selection

        public override name Get<name>(string nom)
        {
            // Searches the system's parts, not the relations held in ns.
            return this.Parts.Get<name>(nom);
        }
        #endregion
        #region Comparisons (Equals, Be, Be_Current, Be_Invariant)

        public bool Equals(IConcept other)
        {
            return this.Be(other);
        }


        public virtual bool Be(IConcept other)
        {
            // The question is asked of the other concept's name with this name as the argument, so
            // an asymmetric Name.Be can make a.Be(b) and b.Be(a) differ.
            return other.Name.Be(this.Name);
        }

        public override bool Be(string name)
        {
            return ((Many<string>)this.Name).Be(name);
        }

        public bool Be(IName name)
        {
            return this.Name.Be(name);
        }

        public virtual bool Be(object name)
        {
            return ((Many<string>)this.Name).Be(name);
        }


        public virtual bool Be_Current(string other)
        {
            return this.Name.Be_Current(other);
        }

        public virtual bool Be_Invariant(string other)
        {
            return this.Name.Be_Invariant(other);
        }

        public virtual bool Be(IConcept target, object selection)
        {
            // Ignores this concept: the answer comes entirely from the target's own Be(object).
            return target.Be(selection);
        }
        #endregion
        #region Adjectives (Be_Error, Be_Complete, Be_Empty, Be_Unknown, Be_Null, Be_Unique)

        /// <summary>
        /// With these defaults a plain concept is error-free, complete and non-empty, so Be_Unknown
        /// stays false and Finish never calls Fail unless a subclass overrides them.
        /// </summary>
        public virtual bool Be_Error
        {
            get
            {
                return false;
            }
        }

        public virtual bool Be_Complete
        {
            get
            {
                return true;
            }
        }

        public virtual bool Be_Empty
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Mirrors Exists, which _Object defines on the inner value rather than on the system that
        /// wraps it.
        /// </summary>
        public bool Be_Null
        {
            get
            {
                return !this.Exists;
            }
        }

        public bool Be_Unknown
        {
            get
            {
                return this.Be_Empty || this.Be_Error;
            }
        }

        protected bool Be_Unique
        {
            get
            {
                return this.Parts.Be_Unique;
            }
        }



        public bool Have(string properties)
        {
            // Value is unboxed to bool, which throws if the Or result is not a bool.
            bool b = (bool)new Or(properties, verb.Have, this).Value;

            // And is evaluated only when Or yields false, so in that case b ends up as the And
            // result.
            if (!b) b = b || (bool)new And(properties, verb.Have, this).Value;

            return b;
        }
        #endregion
        #region Verbs (have, is, is like, starts with, ends with, contains)

        public bool Adjective(string name)
        {
            // Reads the property with this name on this object as a bool.
            return this.Property(name).Get<bool>(this);
        }

        public bool Adjective(Name name)
        {
            return this.Adjective(name.ToString());
        }


        /// <summary>
        /// Like, Starts_With, Ends_With and Contains(string) all test the name only, never the
        /// value or the parts.
        /// </summary>
        public bool Like(IConcept other)
        {
            return this.Name.Like(other);
        }

        protected bool Starts_With(string test)
        {
            return this.Name.Starts_With(test);
        }

        protected bool Ends_With(string test)
        {
            return this.Name.Ends_With(test);
        }

        public virtual bool Contains(string test)
        {
            return this.Name.Contains(test);
        }

        /// <summary>
        /// No concept is contained by default; subclasses that hold others must override this.
        /// </summary>
        public virtual bool Contains(IConcept target)
        {
            return false;
        }
        #endregion



        #region Template

        protected virtual string XName
        {
            get
            {
                return "name";
            }
        }


        public override Template Template
        {
            get
            {
                // A blank Template, so ToString renders the name through an empty pattern unless a
                // subclass supplies its own.
                return new Template();
            }
        }
        #endregion
        #region Description

        private Pattern<IName> Pattern
        {
            get
            {
                // Built afresh on each call from the current name and Template, so ToString
                // reflects the latest name.
                return new Pattern<IName>(this.Name, Template);
            }
        }

        public override string ToString()
        {
            return this.Pattern.ToString();
        }
        #endregion



        #region Value
        #region Default

        public virtual value Default
        {
            get
            {
                // A new instance of the value type on each read; nothing is cached.
                return Activate.Activator<value>();
            }
        }


        protected value First
        {
            get
            {
                // Returns the current value itself; Dispose() uses it as the dispose target.
                return this.Value;
            }
        }
        #endregion
        #region Initialization

        protected virtual void Initialise()
        {
            // Runs Prepare and then Finish, so Fail is reached only after preparation; the
            // constructors call the base's private Initialise, not this method.
            Prepare();
            Finish();
        }




        protected virtual void Interface()
        {
        }


        protected virtual void Start()
        {
            // Re_Set is attempted only when no value exists, so a value that is already set is
            // never reset here.
            if (!this.Have_Value) this.Re_Set();
        }


        protected override void Live()
        {
            // Keeps the base subscription of Learn to relation changes; overrides should call base
            // to keep it.
            base.Live();
        }


        protected virtual void Finish()
        {
            // Calls the parameterless Fail, not Fail(Exception).
            if (Be_Error) this.Fail();
        }
        #endregion
        #region Exception handling

        protected virtual void Fail(System.Exception ex)
        {
        }
        #endregion
        #region Re-setting

        public virtual void Re_Set()
        {
        }
        #endregion
        #region Sending

        public void Execute(method method)
        {
            this.Execute(method.ToString());
        }

        public void Execute(string method)
        {
            this.I.Execute(this, method);
        }

        public void Execute(IName target, method method)
        {
            // Sends the method through the target's own type, independently of this concept.
            target.I.Execute(target, method);
        }
        #endregion
        #region Disposition

        protected virtual void Dispose(bool disposeManagedResources)
        {
        }
        #endregion
        #endregion



        #region Element
        #region Name

        public Subject Subject
        {
            get
            {
                // A new Subject wrapping the name on each read.
                return new Subject(this.Name);
            }
        }


        public virtual Name Name
        {
            get
            {
                // Read through the Natural_Element wrapper, which is rebuilt on every access.
                return this.Element.Name;
            }
        }
        #endregion
        #region Identifier

        public Identifier Identifier
        {
            get
            {
                return this.Element.Identifier;
            }
        }
        #endregion


        public override _Element Element
        {
            get
            {
                // A new wrapper around the system's element and this object's runtime type each
                // time it is read.
                return new Natural_Element(base.Element, this.I);
            }
        }
        #endregion


        public override Type Type
        {
            get
            {
                // Overrides the base, whose value type is the wrapping system, to report the inner
                // value type instead.
                return typeof(value);
            }
        }

        public _Type I
        {
            get
            {
                // Hides the base I, which is built from Type; this one uses GetType(), so
                // Execute(string) targets the concrete class.
                return new _Type(this.GetType());
            }
        }


        private _Type Part_Type
        {
            get
            {
                return (_Type)typeof(part);
            }
        }



        #region Instances

        public virtual IEnumerable<part> Instances
        {
            get
            {
                // Instances come from the system's parts, not from the relations in ns.
                return this.Parts.Instances;
            }
        }



        public virtual part Instance(part param)
        {
            // Looks a part up by the other part's String form.
            return this.Instance(param.String);
        }



        protected part Instance(int i)
        {
            // ElementAt throws ArgumentOutOfRangeException when i is negative or not below the
            // number of instances.
            return this.Instances.ElementAt(i);
        }


        public virtual File File
        {
            // A new File on each read, built from the element's directory, the name and the
            // extension; Load and Save use it.
            get { return new File(this.Directory, this.Name, this.Extension); }
        }


        public virtual part Instance(string name)
        {
            // Returns the first instance whose Be matches, or the default for part when none does.
            return this.Instances.FirstOrDefault(a => a.Be(name));
        }
        #endregion
        #region Name operations

        /// <summary>
        /// A null template means no prefix; _Object.Re_Name applies a prefix or suffix only when it
        /// exists.
        /// </summary>
        protected virtual Template Prefix
        {
            get
            {
                return null;
            }
        }


        protected virtual Template Suffix
        {
            get
            {
                return null;
            }
        }


        protected Name Natural_Name
        {
            get
            {
                return this.Name.Natural_Name;
            }
        }
        #endregion
        #region Relations

        public IEnumerable<son> Nexts<son>(property next) where son : IConcept
        {
            // The property's value is cast directly, so anything that is not an IEnumerable<son>
            // throws InvalidCastException.
            return (IEnumerable<son>)this.Property(next).Get(this);
        }


        protected IEnumerable<concept> Relations<concept>(object val) where concept : IConcept
        {
            // Uses the object's ToString, so a null val throws.
            return this.Relations<concept>(val.ToString());
        }

        protected IEnumerable<concept> Relations<concept>(string val) where concept : IConcept
        {
            // Filters relations by string match and gives the concept each one relates to.
            return this.ns.Where(rel => rel.Be(val)).OfType<IValue<concept>>().Select(rel => rel.Value);
        }



        public Enumeration<IRelation> Relations()
        {
            // A new Enumeration over the relations on each call; Last_Relation reads its Last.
            return new Enumeration<IRelation>(this.ns);
        }
        #endregion



        protected Reader Reader
        {
            get
            {
                return new Reader(this.Name);
            }
        }


        public IRelation Last_Relation
        {
            get
            {
                return this.Relations().Last;
            }
        }



        protected virtual void Select(object sender, Arguments arguments) {}


        #region Preparation

        /// <summary>
        /// Re_Value runs inside base.Prepare, so Archetype's alias matching sees only the parts
        /// present before any file is loaded here.
        /// </summary>
        protected override void Prepare()
        {
            // The base sets default values first; only an object placed in a directory has a file
            // to load.
            base.Prepare();

            if (this.Element.Have_Directory) this.Load();

            // The name is set last so it reflects the value, possibly loaded from file; the
            // parts drawn from the value follow.
            this.Re_Name();
            this.Re_Source();
        }


        protected override void Terminate()
        {
            base.Terminate();

            // Interface and Relate run after the base Terminate, in that order, once the value
            // and name are final; Live has already run, right after Prepare.
            this.Interface();
            this.Relate();
        }




        protected virtual void Re_Name()
        {
            // A given name, or a missing value, leaves the name unchanged.
            if (this.Exists && this.Name.Be_Empty) this.Set(new Name(this.Value));
        }

        protected virtual void Pre_Value()
        {
        }

        protected virtual void Subscribe(IConcept source)
        {
        }

        protected virtual void Add_Property(IConcept sender, Arguments args)
        {
        }

        public void Inform_Properties()
        {
        }

        protected virtual void Instancise()
        {
        }

        protected virtual void Re_Source()
        {
        }

        private void Re_Start()
        {
            // Re_Name runs before Start, so the name is taken from the value as it stood before
            // any reset.
            this.Re_Name();
            Start();
        }
        #endregion
        #region Browsing

        protected void Browse(Handler browser, string parameter)
        {
            // Walks the system's parts rather than the relations in ns.
            this.Parts.Browse(browser, parameter);
        }





        protected virtual void Change_Occured(object sender, Arguments args)
        {
        }

        protected virtual void Selection_Occured(object sender, Arguments args)
        { 
        }
        #endregion


        #region Additions

        public virtual void Add(part a)
        {
            // Adds to the system's parts; relations go through Add(IRelation) instead.
            this.Parts.Add(a);
        }

        public virtual void Add(IEnumerable<part> parts)
        {
            this.Parts.Add(parts);
        }

        public void Add(_Element element)
        {
            // Goes to base.Element, the system's own element, rather than the Natural_Element
            // wrapper that this.Element builds on each read.
            base.Element.Add(element);
        }
        #endregion


        #region Events

        protected virtual void Inform()
        {
        }

        protected virtual void Upgrade()
        {
        }

        protected virtual void Inform(object sender, EventArgs args)
        {
        }
        #endregion


        #region Exception

        protected virtual void Fail()
        {
        }
        #endregion


        #region Relations

        protected virtual void Relate()
        {
        }




        protected void Add(IRelation relation)
        {
            // Relations are kept in the inherited ns list; Relate(IRelation) and Replace both add
            // through here.
            this.ns.Add(relation);
        }


        public virtual void Relate(IName a, int i)
        {
        }

        public virtual void Relate(IConcept owner)
        {
        }

        public virtual void Relate(IRelation relation) 
        {
            this.Add(relation);
        }
        #endregion


        #region Selection



        protected void Select(int i)
        {
            // Moves the cursor of the system's parts to index i, which Current then reports.
            this.Parts.Set(i);
        }








        public virtual IEnumerable<part> Where(object parameter)
        {
            // Evaluated lazily: each instance is tested against the parameter's string only when
            // the result is enumerated, and a null parameter throws at that point.
            return this.Instances.Where(instance => instance.Be(parameter.ToString()));
        }
        #endregion



        #region Operations

        protected void Rename(int pos, string a)
        {
            // Inserts a at position pos inside the name as returned by Name.
            this.Name.Insert(pos, a);
        }



        public override void Clean()
        {
            // Clears the name, and the directory of an object placed in one, after the base
            // cleanup.
            base.Clean();

            // This runs first in the base Prepare, before any default value, load or rename.
            this.Name.Clean();
            if (this.Element.Have_Directory) this.Directory.Clean();
        }

        protected void Re_Set(string name)
        {
            Property property = this.Property(name);

            // A property that does not exist on this object is left alone rather than reset.
            if (_Exist.Exist(this, property)) property.Re_Set();
        }



        public void Remove(part a)
        {
            this.Parts.Remove(a);
        }

        private void Remove(IRelation relation)
        {
            this.ns.Remove(relation);
        }

        public void Replace(IRelation relation)
        {
            // Both the stored relation and the new one are cast to IConcept for the name
            // comparison, so either one not being a concept throws InvalidCastException.
            foreach (IRelation a in this.ns)
            
                if (((IConcept)a).Be((IConcept)relation))
                {
                    // Only the first matching relation is removed, and the loop stops at once so
                    // the changed collection is not enumerated further; with no match, the
                    // relation is simply added.
                    this.Remove(a);

                    break;
                }

            this.Add(relation);
        }
        #endregion


        #region Load/Save

        public virtual void Load()
        {
            this.Load(this.File);
        }

        public void Load(Directory dir)
        {
            this.Load(new File(dir, this.Name, this.Extension));
        }

        public void Load(File file)
        {
            // A missing file is ignored; an existing one is added both as a part and as a
            // relation.
            if (file.Exists)
            {
                this.Parts.Add(file);
                this.ns.Add(file);
            }
        }





        public virtual void Save()
        {
            this.Save(this.File);
        }

        public void Save(Directory dir)
        {
            this.Save(new File(dir, this.Name, this.Extension));
        }

        protected virtual void Save(string fullName)
        {
            this.Save(new File(fullName));
        }

        private void Save(File file)
        {
            // Parts and relations are written together, parts first; the cast holds because part
            // is constrained to IName.
            file.Save(this.Parts.Cast<IName>().Concat(this.ns));
        }




        public void Copy(Directory destination, bool overwrite)
        {
            // Stores this concept's file into destination, passing overwrite through to the
            // destination's Save.
            destination.Save(this.File, overwrite);
        }
        #endregion
    }
}
