using System;
using System.Linq;
using Galnoria.Ontology;
using XAlias=System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// A personal name at level 1, whose surname sits between slashes.
    /// </summary>
    [XAlias("NAME"), XLevel(1)]
    public class Name : Galnoria.Name
    {
        public string First_Name
        {
            get
            {
                return First;
            }
        }

        public string Middle_Name
        {
            get
            {
                return Second;
            }
        }

        public string Last_Name
        {
            get
            {
                return Third;
            }
        }

        public Name Married_Name
        {
            get
            {
                return new Married_Name(Element.Local("_MARNM"));
            }
        }

        public Name Nick_Name
        {
            get
            {
                return new Nick_Name(Element.Local("NICK"));
            }
        }

        public Name Suffix_Name
        {
            get
            {
                return new Suffix(Element.Local("NSFX"));
            }
        }

        /// <summary>
        /// The line the name was read from, with the lines under it.
        /// </summary>
        private _Element node;

        public override _Element Element
        {
            get
            {
                return node ?? base.Element;
            }
        }

        /// <summary>
        /// Names are rendered as first name, a space, middle name, then last name between slashes.
        /// </summary>
        public override Template Template
        {
            get 
            {
                return new Prettier();
            }
        }

        /// <summary>
        /// The name as its NAME line writes it, through the Prettier: "John Paul /Smith/", "John
        /// /Smith/" with no middle name; a name with no surname keeps its text.
        /// </summary>
        public string Pretty
        {
            get
            {
                return Last_Name == null ? ToString() : string.Format(Template.ToString(), First_Name, Middle_Name, Last_Name).Replace("  ", Statics.Space);
            }
        }

        public Name()
        {
        }

        /// <summary>
        /// The text of a name line: "John Paul /Smith/" gives the first name John, the middle name
        /// Paul and the last name Smith; a text with no slash stays whole.
        /// </summary>
        public Name(_Element node) : base(node.AValue())
        {
            this.node = node;
            string[] parts = Split(Statics.Slash);
            if (parts.Length < 2) return;
            string[] given = parts[0].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Re_Set();
            Set(given.FirstOrDefault() ?? string.Empty);
            Set(string.Join(" ", given.Skip(1)));
            Set(parts[1].Trim());
        }

        /// <summary>
        /// The level, then the name: "1 NAME John /Smith/".
        /// </summary>
        public Name(Integer level, Galnoria.Name name) : base(level + Statics.Space + name)
        {
        }

        /// <summary>
        /// Only the parameter is passed on; the name argument is not used.
        /// </summary>
        public Name(string parameter, Galnoria.Name name) : base(parameter)
        {
        }

        public Name(Galnoria.Name name) : base(name.Instances)
        {
        }

        public Name(string parameter) : base(parameter)
        {
        }
        
        /// <summary>
        /// Splitting on the slash finds the given and surname parts of "John /Smith/"; the
        /// constructor from a name line keeps them as the parts.
        /// </summary>
        protected override void Prepare()
        {
            base.Prepare();
            Split(Statics.Slash);
        }
    }

    /// <summary>
    /// One raw tagged line of the file, cleaned of line breaks and non-printable characters, with
    /// its level, tag and data split out.
    /// </summary>
    public class Line : Name
    {
        private const char Char_n = '\n';
        private const string r = "\r";
        private const string rn = "\r\n";

        private static string n = Char_n.ToString();
        private const string data = "data";

        private bool Be_Pointer
        {
            get
            {
                return Tag.Be_Pointer;
            }
        }

        /// <summary>
        /// Clean means the text holds neither a line feed nor a carriage return.
        /// </summary>
        private bool Be_Clean
        {
            get
            {
                return Be_Without_N && Be_Without_R;
            }
        }
        private bool Be_Without_N
        {
            get
            {
                return !Contains(n);
            }
        }

        private bool Be_Without_R
        {
            get
            {
                return !Contains(r);
            }
        }

        /// <summary>
        /// The tag slot of the line: "@I1@" in "0 @I1@ INDI", "NAME" in "1 NAME John /Smith/"; read
        /// once, like the match.
        /// </summary>
        private Tag tag;

        private Tag Tag
        {
            get 
            {
                return tag ?? (tag = new Tag(new Name(Match.Value("tag"))));
            }
        }

        /// <summary>
        /// The whole text matched against the Split pattern, dots included; read once, until the
        /// text is reset.
        /// </summary>
        private _Match match;

        private _Match Match
        {
            get
            {
                return match ?? (match = new _Match(new Split(this).Value.Match(ToString())));
            }
        }

        /// <summary>
        /// The level the line opens with: 2 for "2 DATE 1950".
        /// </summary>
        public Level Level
        {
            get
            {
                return new Level(Match);
            }
        }

        /// <summary>
        /// The line as an element named by its tag with its data as text; a pointer in the tag slot
        /// becomes the identifier and the next word the tag, so "0 @I1@ INDI" gives INDI with
        /// identifier I1.
        /// </summary>
        public override _Element Element
        {
            get
            {
                string slot = Match.Value("tag"), data = Match.Value("data");
                if (!Be_Pointer) return new _Element(slot, data);
                string[] words = data.Split(new char[] { ' ' }, 2);
                _Element element = new _Element(words[0], words.Length > 1 ? words[1] : string.Empty);
                element.Add(new Galnoria.Identifier(slot.Trim(Statics.Arobas[0])));
                return element;
            }
        }

        /// <summary>
        /// CRLF is replaced before a lone CR so that "a\r\nb" gives one line feed rather than two.
        /// </summary>
        private Name Cleaner
        {
            get
            {
                return new Name
                (
                    ToString().Replace(rn, n).Replace(r, n)
                );
            }
        }


        /// <summary>
        /// Splits the cleaned text on line feeds, so each physical line becomes one part.
        /// </summary>
        private Name Splitter
        {
            get
            {
                return new Name(new Galnoria.Name(ToString().Split(Char_n)));
            }
        }

        public Line()
        {
        }

        public Line(string content)
            : base(content)
        {
        }

        public Line(Level level, string content) : base(level, content)
        {
        }

        /// <summary>
        /// The line of a class marked with XLevel and XAlias, its value after the tag: "1 SEX M",
        /// or "0 HEAD" with none.
        /// </summary>
        public Line(System.Type type, string value) : this(new Level(type), new Alias(type) + (string.IsNullOrEmpty(value) ? string.Empty : Statics.Space + value))
        {
        }

        protected override void Prepare()
        {
            base.Prepare();
            De_Point();
        }

        /// <summary>
        /// Any failure while cleaning or matching leaves the line reset rather than half set.
        /// </summary>
        private void De_Point()
        {
            try
            {
                // Cleaning and tag matching run only on a line with text, and cleaning only where
                // line breaks remain.
                if (!Be_Error)
                {
                    if (!Be_Clean) Clean();
                    // Only a tag starting with '@' is matched against the line pattern.
                    if (Be_Pointer) Reach();
                }
            }
            catch
            {
                Re_Set();
            }
        }

        private void Reach()
        {
            Tag.Reach(this);
        }

        /// <summary>
        /// Non-printable characters are removed first, then line endings normalised, then the text
        /// split into lines; this order matters because the cleaning pattern also removes CR and
        /// LF.
        /// </summary>
        private void Clean()
        {
            Name.Clean(new Clean());
            Set((object)Cleaner);
            Set((object)Splitter);
        }

        public override void Re_Set()
        {
            base.Re_Set();
            tag?.Re_Set();
            match = null;
            tag = null;
        }

        private void Set(_Match match)
        {
            Set(new Tag(match));
        }
    }

    /// <summary>
    /// Level-2 FILE record holding a photo's file path.
    /// </summary>
    [XAlias("FILE"), XLevel(2)]
    public class File_Name : Line
    {
        public File_Name(File file) : base(file.ToString())
        {
        }
    }
}
