/*
 * Wraps the real value in a _System that becomes the OneN value, so the inherited ns list holds
 * relations while parts, skills, alias, element, file and parameters are all read from that
 * system. Every constructor builds a _System from its arguments and hands it, with an empty
 * relation array, to the private constructor, which passes both to OneN and so triggers the full
 * Prepare, Live, Terminate and Execute lifecycle. Name, identifier, extension and directory
 * changes are written to the system's element, and renaming can apply optional prefix and suffix
 * templates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using static Galnoria.Handlers;


namespace Galnoria
{
    [CLSCompliant(true)]
    public class _Object<value, part, relation> : OneN<_System<value, part>, relation>, IValue<value> where part : IName where relation : IRelation
    {
        public override bool Have_Parameters
        {
            get
            {
                // Reads the system's parameters, not OneN's Item2, so the base Default_Value
                // decides according to what the system holds.
                return this.System.Have_Parameters;
            }
        }

        public virtual bool Be(value other)
        {
            // Compares the string form of the inner value; a null on either side throws.
            return this.Value.ToString() == other.ToString();
        }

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

        protected Name Alias
        {
            get
            {
                return this.System.Alias;
            }
        }

        private _System<value, part> System
        {
            get
            {
                // base.Value is OneN's value, the wrapping system; this class's Value hides it to
                // expose the inner value.
                return base.Value;
            }
        }

        public value Value
        {
            get
            {
                return this.System.Value;
            }
        }

        /// <summary>
        /// The element of the inner system, which keeps the name, id, directory and extension.
        /// </summary>
        public override _Element Element
        {
            get
            {
                return this.System.Element;
            }
        }

        public override bool Exists
        {
            get
            {
                // Tests the inner value, so a concept whose system exists but holds no value
                // counts as not existing.
                return _Exist.Exist(this, this.Value);
            }
        }

        public File File
        {
            get
            {
                return this.System.File;
            }
        }

        protected Enumeration<part> Parts
        {
            get
            {
                // The parts belong to the system and are distinct from the relations in ns.
                return this.System.Parts;
            }
        }

        protected part First_Part
        {
            get
            {
                return this.Parts.First;
            }
        }

        protected part Second_Part
        {
            get
            {
                return this.Parts.Second;
            }
        }

        protected part Third_Part
        {
            get
            {
                return this.Parts.Third;
            }
        }

        protected part Fourth_Part
        {
            get
            {
                return this.Parts.Fourth;
            }
        }

        public part Current
        {
            get
            {
                // Hides OneN's Current, so in subclasses Current is the current part of the
                // system's parts, which Archetype reads while browsing them.
                return this.Parts.Current;
            }
        }

        protected Enumeration<ISkill> Skills
        {
            get
            {
                return this.System.Skills;
            }
        }

        protected ISkill First_Skill
        {
            get
            {
                return this.System.First_Skill;
            }
        }

        protected ISkill Second_Skill
        {
            get
            {
                return this.System.Second_Skill;
            }
        }

        protected ISkill Third_Skill
        {
            get
            {
                return this.System.Third_Skill;
            }
        }


        /// <summary>
        /// The property of the object's own class, on this object.
        /// </summary>
        public Property Property(string name)
        {
            // A new Property bound to this object and the name on each call.
            return new Property(this, name);
        }

        public Property Property(property prop)
        {
            return this.Property(prop.ToString());
        }

        public Property Property(_Type type)
        {
            return this.Property((string)type.Name);
        }

        public IEnumerable<Property> Properties(IEnumerable<string> names)
        {
            // Lazy: each Property is created only as the sequence is enumerated.
            return names.Select(name => this.Property(name));
        }

        public IEnumerable<Property> Properties()
        {
            // Lists the properties of the runtime class, not of the value type.
            return new _Type(this.GetType()).Properties.Instances;
        }


        public _Object() : this(new _System<value, part>()) { }


        public _Object(value a, int max) : this(new _System<value, part>(a, max))
        {
        }

        public _Object(int max) : this(new _System<value, part>(max))
        {
        }

        public _Object(string name, value a) : this(new _System<value, part>(name, a))
        {
        }

        public _Object(value a) : this(new _System<value, part>(a))
        {
        }

        /// <summary>
        /// Wraps the CultureInfo in a Culture and reuses the Culture constructor.
        /// </summary>
        public _Object(value a, CultureInfo culture) : this(a, new Culture(culture))
        {
        }

        public _Object(value a, Culture culture) : this(new _System<value, part>(a, culture))
        {
        }

        public _Object(File file) : this(new _System<value, part>(file))
        {
        }

        public _Object(object parameter) : this(new _System<value, part>(parameter))
        {
        }

        public _Object(string name, object parameter) : this(new _System<value, part>(name, parameter))
        {
        }

        public _Object(value a, object parameter) : this(new _System<value, part>(a, parameter))
        {
        }

        public _Object(_Element element) : this(new _System<value, part>(element))
        {
        }


        public _Object(Name name) : this(new _System<value, part>(name))
        {
        }

        public _Object(Name name, Identifier identifier) : this(new _System<value, part>(name))
        {
            // The system is built from the name only; the identifier is added to its element after
            // the whole base lifecycle has run.
            Set(identifier);
        }

        public _Object(Name name, value a) : this(new _System<value, part>(name, a))
        {
        }

        public _Object(string name) : this(new _System<value, part>(name))
        {
        }

        public _Object(part a) : this(new _System<value, part>(a))
        {
        }

        public _Object(Name name, part a) : this(new _System<value, part>(name, a))
        {
        }

        public _Object(Name name, IEnumerable<part> parts) : this(new _System<value, part>(name, parts))
        {
        }

        public _Object(part a, object parameter) : this(new _System<value, part>(a, parameter)) { }

        public _Object(value a, part b) : this(new _System<value, part>(a, b))
        {
        }

        public _Object(Name name, value a, part b) : this(new _System<value, part>(name, a, b))
        {
        }

        public _Object(value a, IEnumerable<part> parts) : this(new _System<value, part>(a, parts))
        {
        }

        public _Object(Name name, Directory dir, value a) : this(new _System<value, part>(new _Element(name, dir), a))
        {
        }

        /// <summary>
        /// The name is converted to a string and paired with the directory in a new element.
        /// </summary>
        public _Object(Name file, Directory dir) : this(new _System<value, part>(new _Element(dir, (string)file)))
        {
        }

        public _Object(Directory dir, File file) : this(new _System<value, part>(new _Element(dir, file)))
        {
        }

        /// <summary>
        /// Sends the two parts through the (value, IEnumerable&lt;part&gt;) constructor.
        /// </summary>
        public _Object(value a, part part1, part part2) : this(a, new part[] { part1, part2 }) { }

        public _Object(part part1, part part2) : this(new part[] { part1, part2 })
        {
        }

        public _Object(IEnumerable<part> parts) : this(new _System<value, part>(parts))
        {
        }

        /// <summary>
        /// The only constructor that reaches the base: the system becomes OneN's value and the
        /// empty relation array its part list, so Prepare, Live, Terminate and Execute run here,
        /// before any public constructor body.
        /// </summary>
        private _Object(_System<value, part> system) : base(system, new relation[] { })
        {
        }



        protected void Extend(string addition)
        {
            // Adds the text to the name as returned by Name.
            this.Name.Add(addition);
        }


        public virtual void Set(value a)
        {
            // Writes the inner value through the system; OneN's private setter keeps holding the
            // system itself.
            this.System.Set(a);
        }

        protected void Set(Name name)
        {
            // The name, identifier, extension and directory setters all write to the system's
            // element; an identifier is added rather than set.
            this.System.Element.Set(name);
        }

        protected void Set(Identifier identifier)
        {
            this.System.Element.Add(identifier);
        }

        protected void Set(Extension extension)
        {
            this.System.Element.Set(extension);
        }

        protected void Set(Directory dir)
        {
            this.System.Element.Set(dir);
        }

        protected virtual void Re_Name(_Type type)
        {
            // The name becomes the type's name first; the prefix and then the suffix are applied
            // only when each converts to an existing string.
            this.Name.Set(type.Name);

            if (_Exist.Exist(this, (string)(Name)this.Prefix)) this.Prefixe(this.Prefix);
            if (_Exist.Exist(this, (string)(Name)this.Suffix)) this.Suffixe(this.Suffix);
        }

        public void Prefixe(Template prefix)
        {
            // Applied on the system, whose element holds the name.
            base.Value.Prefixe(prefix);
        }

        public void Suffixe(Template suffix)
        {
            base.Value.Suffixe(suffix);
        }

        protected void Add(ISkill skill)
        {
            // Skills are kept by the system and read back through Skills and First_Skill to
            // Third_Skill.
            this.System.Add(skill);
        }
    }
}
