/*
 * Small Template, Separator, Name and Pattern subclasses whose constructors fix their text from
 * Statics constants: equation prefixes and suffixes, father and full-name templates, position
 * names, bracket and SQL value frames, and comma and semicolon separators. Instances joins a name
 * pattern's parts after preparation.
 */
using System.Linq;

namespace Galnoria.Object
{
    public class Equation_Prefix : Template
    {
        public Equation_Prefix() : base(Statics.Natural_Name + Statics.Equal) {}
    }

    public class Equation_Prefix2 : Template
    {
        public Equation_Prefix2(string addition) : base(Statics.Natural_Name + Statics.Equal + addition) { }
    }

    public class Equation_Suffix : Template
    {
        public Equation_Suffix() : base(Statics.Name) {}
    }

    public class Equation_Suffix2 : Template
    {
        public Equation_Suffix2(string addition) : base(addition) { }
    }
    
    public class Father_Pattern : Template
    {
        public Father_Pattern() : base(new Template(Statics.Father_Name + Statics.Space + Statics.Name)) {}
    }
    
    public class Files_Pattern : Pattern<Name>
    {
        public Files_Pattern(Name source) : base(source) {}
    }
    
    public sealed class Full_Equation : Equation
    {
        public Full_Equation() : base(new Template(Statics.Full_Name)) {}
    }

    public class Instances : Pattern<Name>
    {
        /// <summary>
        /// The part at pos must be a Name; its text is returned.
        /// </summary>
        protected string Between(int pos) { return ((Name)Parts.ElementAt(pos)).ToString(); }
        
        /// <summary>
        /// Without a separator, parts are joined with a semicolon.
        /// </summary>
        public Instances(Name source) : base(source, new Semi_Column()) {}
        
        public Instances(Name source, Separator sep) : base(source, sep) { }

        protected override void Prepare()
        {
            base.Prepare();
            Concat_Instances();
        }

        /// <summary>
        /// First, middle and last are joined in that order; First and Last do nothing here, so
        /// subclasses may override them.
        /// </summary>
        void Concat_Instances() { Concat_First(); Concat_InBetween(); Concat_Last(); }
        
        /// <summary>
        /// Covers indexes 1 to Count - 2, leaving out the first and last: with Count 4 that is 1
        /// and 2, and with Count 2 or less it is nothing.
        /// </summary>
        protected virtual void Concat_InBetween() { Concat(1, Count - 1, true); }

        /// <summary>
        /// min is included and max excluded; withSep is passed to Set along with each part's text.
        /// </summary>
        protected void Concat(int min, int max, bool withSep) { for (int i = min; i < max; i++) Set(Between(i), withSep); }

        protected virtual void Concat_First() { }
        
        protected virtual void Concat_Last() { }
    }

    public class Position0 : Name
    {
        public Position0() : base(Statics.Position0) {}
        
        public Position0(string pos) : base(pos) { }
    }

    public class Position1 : Name
    {
        public Position1() : base(Statics.Position0 + Statics.Space + Statics.Position1) {}
    }

    public class Pretty_Pattern : Pattern<Name>
    {
        public Pretty_Pattern(Name source) : base(source, new Template(prefix, template)) { }

        /// <summary>
        /// Static, so every Pretty_Pattern shares one prefix and one template; both exist before
        /// the first constructor runs.
        /// </summary>
        static Template prefix = new Template(Statics.Type);
        static Template template = new Template();
    }

    public class SBracket : Template
    {
        public SBracket() : base(new Template("["), new Template(Statics.Dollar_Sign + "+] ")) { }
    }

    public class Comma : Separator
    {
        public Comma() : base(Statics.Comma) { }
    }

    public class Semi_Column : Separator
    {
        public Semi_Column() : base(Statics.Semi_Column) { }
    }

    public class Empty : Template
    {
        public Empty() : base(string.Empty) {}
    }

    public class Triple_Template : Template
    {
        public Triple_Template() : base(Statics.Position0 + Statics.Space + Statics.Position1 + Statics.Space + Statics.Position2) { }
        
        /// <summary>
        /// The separator's text stands between the three positions instead of a space.
        /// </summary>
        public Triple_Template(Separator sep) : base(Statics.Position0 + sep + Statics.Position1 + sep + Statics.Position2) { }
    }
    
    public class Value_Pattern : Template
    {
        /// <summary>
        /// Opens with "VALUES (" and closes with ") ", the frame of a SQL value list.
        /// </summary>
        public Value_Pattern() : base(new Template("VALUES ("), new Template(") ")) { }
    }
}
