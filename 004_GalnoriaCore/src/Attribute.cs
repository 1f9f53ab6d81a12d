/*
 * Assorted Concept types: an attribute wrapper whose value is returned as an Integer; a
 * regex-match tag whose name is cut at its first space and stripped of characters other than word
 * characters, dots and hyphens; two-member couples that return the other member; change event
 * arguments; a folder under local application data that is created on Prepare; a read-only file
 * stream; and a family of multiple-item concepts. The multiple-item types read their items by
 * casting a Collection and keep a Position cursor. Functionals also maps each item to a Final
 * through Activate.Activator.
 */
namespace Galnoria.Core
{
    using System;
    
    public class Integer<attribute> : Attribute<attribute> where attribute : System.Attribute
    {
        public override Type Type => Value.GetType();

        public Integer(Type target) : base(target)
        {
        }

        public Integer Value
        {
            get
            {
                var a = base.Value;
                // The base value is turned into text and passed to a new Integer on every read, so
                // nothing is cached.
                return new Integer(a.ToString());
            }
        }
    }
}
namespace Galnoria.Core
{
    using System;
    using System.Linq;

    public class Tag : Concept<_Match, Group>
    {
        /// <summary>
        /// A Space of -1 counts as no space; any other value is the cut position that Trim uses.
        /// </summary>
        bool Has_Space => !(Space == -1);
        int Space => Name.Space;

        /// <summary>
        /// A new RegEx is built on every access; it matches any character that is not a word
        /// character, a dot or a hyphen, so Clean turns "x-y!z" into "x-yz".
        /// </summary>
        protected virtual RegEx Cleaner => new RegEx(@"[^\w.-]") ;

        public Tag(string source) : base(source)
        {
        }

        public Tag(_Match match) : base(match)
        {
        }

        protected override void Default_Parts()
        {
            base.Default_Parts();
            // The group named by Natural_Name is added as a part only when the match exists.
            if (Exists) Add(Value.Group(Natural_Name));
        }

        /// <summary>
        /// Trimming runs before cleaning, so a name is cut at its first space rather than having
        /// the space removed by the cleaner.
        /// </summary>
        protected override void Prepare()
        {
            base.Prepare();
            if (Has_Space) Trim();
            Clean();
        }

        /// <summary>
        /// Keeps the characters before the first space, so "blue sky" becomes "blue".
        /// </summary>
        void Trim() => Set(new Name(Name.String.Substring(0, Space)));

        public override void Clean()
        {
            base.Clean();
            if (Has_Space) Trim();
            // An empty name is left unchanged; any other name is replaced by its cleaned copy.
            if (!Name.Be_Empty) Set(new Name(Cleaner.Value.Replace(Name.String, string.Empty)));
        }
    }
}
namespace Galnoria.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Couple<entity> : Pair<entity>, ICouple<entity> where entity : IConcept
    {
        entity Father => First;
        entity Mother => Second;
        /// <summary>
        /// Returns Mother when Father is non-null and Be(target) holds. In every other case it
        /// returns Father, including when Father is null or when target is neither member.
        /// </summary>
        public entity Other(entity target) => Father != null && Father.Be(target) ? Mother : Father;

        public Couple(entity first, entity second) : base(first, second)
        {
        }

        public Couple(IEnumerable<entity> roots) : base(roots)
        {
        }

        public override void Add(entity a) => base.Add(a);
        entity IPair<entity>.Left => base.Left;
        entity IPair<entity>.Right => base.Right;
    }

    public class Couple<entity1, entity2, root> : Couple<root> where entity1 : root where entity2 : root where root : IConcept
    {
        public entity1 First => (entity1)base.First;
        public entity2 Second => (entity2)base.Second;
        /// <summary>
        /// Same choice as the base Other, but over the typed members, each cast back to root.
        /// </summary>
        public root Other(root person) => First != null && First.Be(person) ? (root)Second : (root)First;

        /// <summary>
        /// A couple built from one member stores default(entity2) in the other slot, which is null
        /// for reference types.
        /// </summary>
        public Couple(entity1 first) : base(first, default(entity2))
        {
        }

        public Couple(entity2 second) : base(default(entity1), second)
        {
        }

        public Couple(entity1 first, entity2 second) : base(first, second)
        {
        }

        public Couple(IEnumerable<root> roots) : base(roots)
        {
        }
    }
}
namespace Galnoria.Core
{
    using System;

    public class Changed<entity> : EventArgs
    {
        public entity Entity { get; private set; }

        public Changed(entity New)
        {
            Entity = New;
        }
    }
}
namespace Galnoria.Core
{
    using System;
    using System.IO;

    public class Data : Galnoria.Directory
    {
        /// <summary>
        /// Read once, from the user's local application data folder; every constructor builds its
        /// path under this root, so Data("App", "Cache") points to Local\App\Cache.
        /// </summary>
        static string Local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        public Data(Name dir, string name) : base(new DirectoryInfo(Path.Combine(Local, dir.ToString(), name)))
        {
        }

        public Data(string App, string AppData) : base(new DirectoryInfo(Path.Combine(Local, App, AppData)))
        {
        }

        public Data(string dir) : base(new DirectoryInfo(Path.Combine(Local, dir)))
        {
        }

        public Data(Name name) : base(new DirectoryInfo(Path.Combine(Local, name.ToString())))
        {
        }

        public Data() : base(new DirectoryInfo(Local))
        {
        }

        /// <summary>
        /// A folder missing from the disk is created.
        /// </summary>
        protected override void Prepare()
        {
            base.Prepare();
            if (!Exists) Create();
        }

        void Create()
        {
            try
            {
                // Re_Set runs before the folder is created on disk.
                Re_Set();
                // An exception from Re_Set or DirectoryInfo.Create is caught and dropped, so
                // Prepare completes even when the folder cannot be made.
                Value.Create();
            }
            catch
            {
            }
        }
    }
}
namespace Galnoria.Core
{
    using System;
    using System.IO;

    public class Read : File_Stream
    {
        /// <summary>
        /// Opens an existing file for reading only and lets other handles read it at the same time;
        /// FileMode.Open throws when the file is absent.
        /// </summary>
        public Read(Name name) : base(new FileStream(name.ToString(), FileMode.Open, FileAccess.Read, FileShare.Read))
        {
        }
    }
}
namespace Galnoria.Core
{
    using System.Collections.Generic;
    using Galnoria;

    public class Multiple<One> : Multiple<One, One> where One : IConcept
    {
        public Multiple(Document document) : base(document)
        {
        }

        public Multiple(IEnumerable<_Element> sources) : base(sources)
        {
        }

        public Multiple(IEnumerable<One> sources) : base(sources)
        {
        }

        public Multiple(One one) : base(one)
        {
        }
    }
}
namespace Galnoria.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class One_N<One, Many, Root> : Multiple<One, Many>, IPlural<Root> where One : IConcept where Many : Root, IRelation where Root : IConcept
    {
        public bool Be_Many(Root root)
        {
            // Select(root) runs before Be_Selected is read, so the call both moves the selection
            // and reports the result.
            Select(root);
            return Be_Selected;
        }

        public bool Be_One(Root root) => First.Be(root);

        public One_N(One one, IEnumerable<Many> instances) : base(one, instances)
        {
        }

        protected override void Relate()
        {
            base.Relate();
            // After the base step, a Relations object is built over Value and Instances.
            new Relations<One, Many>(Value, Instances);
        }
    }
}
namespace Galnoria.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public abstract class Multiple<One, collection, Many> : Concept<One, Many> where collection : System.Collections.IEnumerable where Many : IName
    {
        /// <summary>
        /// Items come from casting each element of Collection to Many; the sequence is recomputed
        /// on every access, and an element of another type throws InvalidCastException during
        /// enumeration.
        /// </summary>
        protected IEnumerable<Many> Manys => Collection.Cast<Many>();
        protected abstract collection Collection { get; }
        /// <summary>
        /// Counts as an error when _Exist reports no instances or when the count is zero.
        /// </summary>
        public override bool Be_Error => !_Exist.Exist(this, Instances) || Count == 0;
        public IEnumerable<Many> Instances => Manys;
        public bool Be_Selected => _Exist.Exist(this, Current);
        public int Count => Instances.Count();
        public bool Be_Unique => Count == 1;
        /// <summary>
        /// Position starts at 0; ElementAt throws when Position is at or past Count, for example on
        /// an empty collection.
        /// </summary>
        public Many Current => Manys.ElementAt(Position);
        /// <summary>
        /// Each concept's text is passed to Activate.Activator to produce a Many.
        /// </summary>
        public IEnumerable<Many> Nexts(IEnumerable<IConcept> firsts) => firsts.Select(obj => Activate.Activator<Many>(obj.ToString()));
        public Many Instance(int pos) => Manys.ElementAt(pos);
        public override Type Type => Type_One;
        Type Type_One => typeof(One);
        protected Type Type_Many => typeof(Many);

        protected int Position { get; private set; }

        protected bool Change(int i) => !(Position == i);

        public Multiple()
        {
        }

        public Multiple(One source) : base(source)
        {
        }

        public Multiple(_Element element) : base(element)
        {
        }

        public Multiple(Name name) : base(name)
        {
        }

        public Multiple(IConcept part) : base(part)
        {
        }

        public Multiple(IEnumerable<IConcept> parts) : base(parts)
        {
        }

        protected virtual void Add(IEnumerable<Many> nodes)
        {
        }

        protected virtual void Add(Many node)
        {
        }
    }
}
namespace Galnoria.Core
{
    using System.Collections.Generic;
    using System.Linq;
    using Galnoria;

    public abstract class Functionals<One, collection, Many, Final> : Multiple<One, collection, Many> where collection : System.Collections.IEnumerable where Many : IName
    {
        /// <summary>
        /// Hides the base Instances. Each Many becomes a Final through Activate.Activator, rebuilt
        /// on every enumeration.
        /// </summary>
        public IEnumerable<Final> Instances => Manys.Select(many => Activate.Activator<Final>(many));

        public Functionals(One source) : base(source)
        {
        }
    }
}
