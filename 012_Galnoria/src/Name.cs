/*
 * Name keeps a list of words and shows them as one text: the words are joined by the word of its
 * Separator, and empty words are left out. Most queries read either that joined text or only the
 * first word. Be, Like and Contains test prefixes, suffixes and word contents, while the culture,
 * plural and chunk views wrap the text in helper objects built on each call. Set(string) appends a
 * word, Set(object) and Trim replace all words with one, Re_Set clears them, and the Clean and
 * Replace methods rewrite each word in place.
 */
namespace Galnoria
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;

    using Galnoria;

    public class Name : Many<string>, IExtend
    {
        /// <summary>
        /// Size of each piece that Parse, and so Chunks, cuts the joined text into.
        /// </summary>
        const int Limit = 200;

        public bool Starts_With(string end)
        {
            return ToString().StartsWith(end);
        }

        public bool Ends_With(string end)
        {
            return ToString().EndsWith(end);
        }

        public bool Contains(string end)
        {
            return Be_In(end);
        }

        /// <summary>
        /// True when the first word and the other's text are prefixes of one another in either
        /// direction, so "Order" and "Orders" match both ways. An other whose text is empty always
        /// matches, since any string starts with "".
        /// </summary>
        public bool Like(IConcept other)
        {
            return First_Name.StartsWith(other.ToString()) || other.ToString().StartsWith(First_Name);
        }

        public bool Be_Plural
        {
            get
            {
                // Tested on the whole joined text, so only the last word decides it.
                return Ends_With(Statics.Plural_Mark);
            }
        }

        public bool Be_To_Format
        {
            get
            {
                // Looks only at the first word, which is where Format would put its argument when
                // the whole text is one word.
                return First_Name.Contains(Statics.Position0);
            }
        }

        public bool Be()
        {
            return !Be_Empty;
        }

        public virtual bool Be(IName other)
        {
            return base.Be(other.ToString());
        }

        /// <summary>
        /// Matches when the joined text starts or ends with other. Otherwise it falls back to the
        /// base comparison against the text that Be_ formats from other.
        /// </summary>
        public override bool Be(string other)
        {
            return ((Starts_With(other) || Ends_With(other)) || base.Be(Be_(other)));
        }

        public override bool Be(object other)
        {
            return base.Be(other.ToString());
        }

        public override bool Be_Error
        {
            get
            {
                // Same test as Be_Empty: only the first word counts, so later non-empty words do
                // not make the name valid.
                return Be_Empty;
            }
        }

        public override bool Be_Empty
        {
            get
            {
                return string.IsNullOrEmpty(First_Name);
            }
        }

        /// <summary>
        /// A name with an extension: letters or digits after its dot, as in "notes.xml" and not
        /// "Add ..." or "1.0.0".
        /// </summary>
        public bool Be_Extended
        {
            get
            {
                // Dot and Extension use the first dot in the joined text, so "archive.tar.gz" has
                // the extension "tar.gz", whose dot fails the letter-or-digit test.
                return Have_Dot && Extension != string.Empty && Extension.All(char.IsLetterOrDigit);
            }
        }

        public bool Be_Anonymous
        {
            get
            {
                return First_Name == Statics.Anonymous;
            }
        }

        public bool Be_Current(string other)
        {
            return Current.Be(other);
        }

        public bool Be_Invariant(string other)
        {
            return Invariant.Be(other);
        }

        bool Have_Dot
        {
            get
            {
                return Dot >= 0;
            }
        }

        bool Have_Space
        {
            get
            {
                return Space >= 0;
            }
        }

        public string Branch_Name
        {
            get
            {
                // Skips only the first word and joins the rest with Statics.Back_Slash. For words
                // [a, b, c] this gives b and c joined, while Tree_Name, which also drops the last
                // word, gives just b.
                return Separate(1, 0);
            }
        }

        public string Tree_Name
        {
            get
            {
                return Separate(1, 1);
            }
        }

        public string Owner_Name
        {
            get
            {
                // Same words as Tree_Name, all but the first and last, but joined with
                // Statics.Space.
                return Clean(1, 1);
            }
        }

        public string Sub(int pos, int length)
        {
            // No clamping, unlike Extract: a range outside the joined text throws
            // ArgumentOutOfRangeException.
            return ToString().Substring(pos, length);
        }

        public string Without(string end)
        {
            // Strips end only when the text really ends with it; otherwise the joined text comes
            // back whole.
            return Ends_With(end) ? ToString().Without(end) : ToString();
        }

        public string Alias
        {
            get
            {
                return First_Name;
            }
        }

        public IEnumerable<string> Chunks
        {
            get
            {
                return Parse();
            }
        }

        protected virtual Separator Separator
        {
            get
            {
                return new _Space();
            }
        }

        public byte[] Bytes
        {
            get
            {
                return ToString().Bytes();
            }
        }

        public Uri Uri
        {
            get
            {
                // The joined text must form a valid relative URI, or the Uri constructor throws
                // UriFormatException.
                return new Uri(ToString(), UriKind.Relative);
            }
        }

        string Be_(string other)
        {
            return string.Format(Statics.Be + Statics.Position0, other);
        }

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

        public Name Natural_Name
        {
            get
            {
                // Keeps only the first word; the other words are dropped.
                return new Name(First_Name);
            }
        }

        Culture Current
        {
            get
            {
                return new Current(this);
            }
        }

        Culture Invariant
        {
            get
            {
                return new Invariant(this);
            }
        }

        public Name Singular
        {
            get
            {
                // Only the first word is passed to Pluraler, so a multi-word name loses its other
                // words in the result.
                return (Name)new Pluraler((Name)First_Name).Singular;
            }
        }

        public Name Plural
        {
            get
            {
                return (Name)new Pluraler((Name)First_Name).Plural;
            }
        }

        public Name Lower
        {
            get
            {
                // A new Current wrapper is built on each call, so the result always reflects the
                // words as they are now.
                return Current.Lower;
            }
        }

        public string Start(int length)
        {
            // Goes through Extract, so a length past the end is clamped. For example, Start(20) on
            // a 5-character name returns all 5 characters.
            return Sub(length);
        }

        public int Length
        {
            get
            {
                return String.Length;
            }
        }

        public string Root
        {
            get
            {
                // Text before the first dot, or the whole text when there is none.
                return Have_Dot ? String.Substring(0, Dot) : String;
            }
        }

        public string Extension
        {
            get
            {
                return Have_Dot ? String.Substring(Dot + Statics.Dot.Length) : string.Empty;
            }
        }

        public int Space
        {
            get
            {
                // -1 when absent, which is what Have_Space tests; Dot follows the same rule for
                // Have_Dot.
                return String.IndexOf(Statics.Space);
            }
        }

        public int Dot
        {
            get
            {
                return String.IndexOf(Statics.Dot);
            }
        }

        public static implicit operator Name(string x)
        {
            return new Name(x);
        }

        public static implicit operator string(Name x)
        {
            return x.ToString();
        }

        /// <summary>
        /// One word, Statics.Anonymous, so Be_Anonymous holds for a name built this way.
        /// </summary>
        public Name() : base(new string[] { Statics.Anonymous })
        { }

        public Name(string name) : base(name)
        { }

        public Name(string str1, string str2) : base(new string[] { str1, str2 })
        { }

        public Name(_Type type1, _Type type2) : this(type1.ToString(), type2.ToString())
        { }

        public Name(_Type type) : this(type.Alias.Strings)
        { }

        public Name(string str1, string str2, string str3) : this(new string[] { str1, str2, str3 })
        { }

        public Name(object name) : this(name.ToString())
        { }

        public Name(XName name) : this(name.ToString())
        { }

        public Name(IName element) : this(element.String)
        { }

        public Name(IEnumerable<string> names) : base(names)
        { }

        /// <summary>
        /// One word per name, its text.
        /// </summary>
        public Name(IEnumerable<IName> names) : base(names.Select(name => name?.String))
        { }

        /// <summary>
        /// Two words: the values of the node's attributes named by property.Name and
        /// property.Value. If the node lacks either attribute, the indexer gives null and reading
        /// .Value throws.
        /// </summary>
        public Name(XmlNode node) : base(new string[] { node.Attributes[property.Name.ToString()].Value, node.Attributes[property.Value.ToString()].Value })
        { }

        /// <summary>
        /// Prefers the value of the first child element found for xmlName. Failing that, it takes
        /// the attribute named xmlName, or the one named nature.Name when that value does not
        /// exist. Whatever is found is appended, not set in place of existing words.
        /// </summary>
        public void Set(_Element element, string xmlName)
        {
            _Element _element = element.Get(xmlName).FirstOrDefault();

            if (this.Exist(_element))
                Set(_element.Value);
            else
            {
                XAttribute attribute = element.Attribute((Name)xmlName);
                if (!this.Exist(attribute.Value))
                    attribute = element.Attribute(nature.Name);

                if (this.Exist(attribute.Value))
                    Set(attribute.Value);
            }
        }

        protected void Pre_Set(string addition)
        {
            // Inserts at the front only when the addition exists, so the current first word moves
            // to second place.
            if (this.Exist(addition))
                Insert(0, addition);
        }

        public void Set(object value)
        {
            // Clears first, so the result is exactly one word, unlike Set(string), which appends.
            Re_Set();
            Set(value.ToString());
        }

        public void Set(string addition)
        {
            Add(addition);
        }

        string Format(string name)
        {
            // The joined text serves as the composite format string, with name filling {0}. Braces
            // that are not placeholders make string.Format throw FormatException.
            return string.Format(ToString(), name);
        }

        public virtual void Re_Set()
        {
            // Removes from the end so that the indexes still to be visited stay valid.
            for (int i = Count - 1; i >= 0; i--)
                Remove(i);
        }

        /// <summary>
        /// Only the words are lower-cased, not select, so select must already be in lower case to
        /// match.
        /// </summary>
        bool Be_In(string select)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].ToLower().Contains(select))
                    return true;
            return false;
        }

        /// <summary>
        /// Lazy, and an empty name yields no chunks at all. Each chunk re-joins the words through
        /// Extract.
        /// </summary>
        IEnumerable<string> Parse()
        {
            // Blocks of Limit characters, the last one shorter. A 450-character name gives three
            // chunks: 0–199, 200–399 and 400–449.
            for (int i = 0; i < (Length + Limit - 1) / Limit; i++)
                yield return Extract(i * Limit, Limit);
        }

        string Sub(int length)
        {
            return Extract(0, length);
        }

        /// <summary>
        /// Clamps a length that runs past the end: with Length 10, Extract(8, 5) returns 2
        /// characters. A negative start, or one beyond the text, throws inside, and the text of
        /// Know(false).Past is returned instead.
        /// </summary>
        public string Extract(int start, int length)
        {
            try
            {
                if (start + length > Length)
                    return ToString().Substring(start, Length - start);
                return ToString().Substring(start, length);
            }
            catch (System.Exception)
            {
                return new Know(false).Past.ToString();
            }
        }

        /// <summary>
        /// Returns what follows the first place this name appears in source, skipping one more
        /// character after it. With name "id" and source "user id=5", the index is 5, 5+2+1 = 8,
        /// and the result is "5". If the name is absent, IndexOf gives -1 and the cut starts Length
        /// characters in. A source too short throws, and the Know(false).Past text is returned.
        /// </summary>
        protected string Sub(string source)
        {
            try
            {
                return source.Substring(source.IndexOf(ToString()) + ToString().Length + 1);
            }
            catch (System.Exception)
            {
                return new Know(false).Past.ToString();
            }
        }

        public string[] Split(char splitter)
        {
            // Splits only the first word and keeps empty entries; the string overload below drops
            // them.
            return First_Name.Split(splitter);
        }

        public string[] Split(string splitter)
        {
            return First_Name.Split(new string[] { splitter }, StringSplitOptions.RemoveEmptyEntries);
        }

        public string Empty(int first, int last)
        {
            // Empty, Clean and Separate join the same range of words, differing only in the
            // joiner: Statics.Empty, Statics.Space or Statics.Back_Slash.
            return Concat(first, last, Statics.Empty);
        }

        public string Clean(int first, int last)
        {
            return Concat(first, last, Statics.Space);
        }

        public string Separate(int first, int last)
        {
            return Concat(first, last, Statics.Back_Slash);
        }

        string Concat()
        {
            return Concat(0, 0);
        }

        /// <summary>
        /// Joins the words, leaving out the first ones and the last ones, and the empty ones.
        /// </summary>
        string Concat(int first, int last, string sep)
        {
            // For words [a, "", b, c] with first 1 and last 1, Skip gives ["", b, c], Take(2)
            // gives ["", b], and the filter leaves "b". When first + last exceeds Count, Take gets
            // a negative count and the result is empty.
            return string.Join(sep, Instances.Skip(first).Take(Count - first - last).Where(word => !string.IsNullOrEmpty(word)));
        }

        string Concat(int first, int last)
        {
            // A new Separator object is read on each call, so a subclass overriding Separator
            // changes ToString and String.
            return Concat(first, last, Separator.First_Name);
        }

        public override string String
        {
            get { return ToString(); }
        }

        public override string ToString()
        {
            // All words, joined by the Separator's word.
            return Concat();
        }

        public void Prefixe(Template template)
        {
            Insert(template.ToString());
        }

        public void Suffixe(Template template)
        {
            Add(template.ToString());
        }

        /// <summary>
        /// Keeps the text before the first space of the joined text and replaces every word with
        /// it, so "New York" becomes "New".
        /// </summary>
        public void Trim()
        {
            if (Have_Space)
                Set((object)String.Substring(0, Space));
        }

        public override void Clean()
        {
            base.Clean();

            // This runs on every name as it is built, so underscores stay (they belong to the type,
            // method and property names that reflection looks up) and so do the spaces around a
            // part (a separator is a name of one space).
            for (int i = 0; i < Count; i++)
                this[i] = this[i]?
                    .Replace(Statics.cAccent, Statics.cE)
                    .Replace(Statics.c1, Statics.Empty)
                    .Replace(Statics.c2, Statics.Empty);
        }

        public void Replace(string cha, string replacement)
        {
            // Null words are kept as null rather than throwing.
            for (int i = 0; i < Count; i++)
                this[i] = this[i]?.Replace(cha, replacement);
        }

        public void Clean(string replace)
        {
            Replace(replace, string.Empty);
        }

        public void Swap(Name name)
        {
            // The other name's words are copied before it is cleared. Passing this name to itself
            // therefore leaves it unchanged: the clear empties both, and the copy restores it.
            string[] copy = name.ToArray();
            name.Re_Set();
            name.Add(ToArray());
            Re_Set();
            Add(copy);
        }

        public void Clean(RegEx cleaner)
        {
            // Rewrites only the first word.
            this[0] = cleaner.Execute(First_Name);
        }

        /// <summary>
        /// Removes every occurrence of any of the chars from each word, one at a time. With ['-',
        /// '_'], the word "a-b_c" becomes "abc".
        /// </summary>
        public void Clean(char[] chars)
        {
            for (int i = 0; i < Count; i++)
            {
                string cleaned = this[i];
                while (true)
                {
                    int index = cleaned.IndexOfAny(chars);
                    if (index == -1)
                        break;

                    cleaned = cleaned.Remove(index, 1);
                }
                this[i] = cleaned;
            }
        }

        private void Change_Occured(object sender, Arguments args)
        {
        }
    }
}
