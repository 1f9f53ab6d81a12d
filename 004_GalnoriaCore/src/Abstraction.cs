/*
 * Small building blocks on Concept: a skill that exposes its first operand as Source, a text
 * builder backed by a StringBuilder, a two-part collection that refills its second part from
 * Sources each time it re-sources, event arguments carrying an object, a stream-backed blob, and a
 * header over a binary reader.
 */
namespace Galnoria.Core
{
    using System;
    using System.Collections.Generic;

    public class Void<source> : Skill<source, IConcept> where source : IConcept
    {
        protected source Source => First;

        public Void(source a, IConcept target) : base(a, target)
        {
        }
    }
}
namespace Galnoria.Core
{
    using System.Text;
    using System.Xml.Linq;
    using Galnoria;

    /// <summary>
    /// A StringBuilder that is rebuilt after each append; one made from a name begins with that
    /// name.
    /// </summary>
    public class Builder : Concept<StringBuilder, IName>
    {
        public Builder(Name name) : base(name, new StringBuilder(name.ToString()))
        {
        }

        public Builder(_Element element) : base(new StringBuilder(element.ToString()))
        {
        }

        public Builder(XElement source) : this(new Name(source))
        {
        }

        public void Add(_Element addition, bool with_LF) => Add(addition.Name.First_Name, with_LF);

        public void Add(string addition, bool with_LF)
        {
            // When with_LF is true, a carriage return is put in front of the format
            // Statics.Position0, so the addition starts on a new line; addition is the format's
            // argument.
            Value.AppendFormat(with_LF ? "\r" + Statics.Position0 : Statics.Position0, addition);
            Save();
        }

        /// <summary>
        /// Replaces the stored builder with a fresh copy of the current text, so after each Add a
        /// new StringBuilder is held.
        /// </summary>
        void Save() => Set(new StringBuilder(Value.ToString()));
    }

}
namespace Galnoria.Core
{
    using System;
    using System.Collections.Generic;

    public abstract class Multiples<One, Many> : Concept<Objects<One>, Objects<Many>> where One : IConcept where Many : IConcept
    {
        protected abstract IEnumerable<Many> Sources { get; }

        public IEnumerable<Many> Instances => First_Part.Instances;

        public Multiples(IEnumerable<One> nodes) : base(new Objects<One>(nodes), new Objects<Many>())
        {
        }

        protected override void Re_Source()
        {
            base.Re_Source();
            // First_Part is the Objects<Many> that the constructor creates empty; after the base
            // step, the items from Sources are appended to it on every re-source.
            First_Part.Add(Sources);
        }
    }
}
namespace Galnoria.Core
{
    using System;
    using Galnoria;

    public class Entity_Args : Arguments
    {
        public Entity_Args(object entity) : base(entity)
        {
        }
    }
}
namespace Galnoria.Core
{
    using System.IO;
    using Galnoria;

    public class Blob : File_Stream
    {
        public Blob(Stream stream) : base(stream)
        {
        }

        public virtual byte[] Read(byte[] blobInfo)
        {
            return null;
        }
    }
}
namespace Galnoria.Core
{
    using System.IO;
    using Galnoria;
    
    public class Header : Concept<Binary_Reader, IName>
    {
        protected Binary_Reader Reader => Value;

        public Header(Binary_Reader reader) : base(reader)
        {
        }

        /// <summary>
        /// A raw BinaryReader is wrapped in a Binary_Reader and passed to the other constructor.
        /// </summary>
        public Header(BinaryReader reader) : this(new Binary_Reader(reader))
        {
        }
    }
}
