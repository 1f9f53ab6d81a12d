/*
 * Checks the core value types one at a time: Concept with its value, parts and name, Name and its
 * text operations, templates and patterns, the boolean, trilean and number wrappers, the Many and
 * Enumeration collections, the XML-backed _Element, and the stream helpers. Each test builds an
 * object, changes it through public methods and compares the resulting text or value, so the
 * expected strings record the library's formatting rules.
 */
using System.Linq;
using Xunit;

// The core's static state (My, the Base templates) and the WinForms windows are shared, so the test
// classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Galnoria.Tests
{
    public class CoreTests
    {
        [Fact]
        public void Concept_keeps_its_value_parts_and_name()
        {
            // Given a value, the name comes from the value's text, Smith, not from the parts a and
            // b, which become Instances.
            var value = new System.Text.StringBuilder("Smith");
            var concept = new Concept<System.Text.StringBuilder, IName>(value, new Name("a"), new Name("b"));
            Assert.Same(value, concept.Value);
            Assert.Equal("Smith", (string)concept.Name);
            Assert.Equal(new[] { "a", "b" }, concept.Instances.Select(part => part.String));

            concept.Add(new Name("c"));
            // Add appends at the end, so removing the first part after adding c leaves b, c.
            concept.Remove(concept.Instances.First());
            Assert.Equal(new[] { "b", "c" }, concept.Instances.Select(part => part.String));

            // With a Name as first argument there is no value: the name is taken directly and the
            // Identifier is kept separately.
            var named = new Concept<System.Text.StringBuilder, IName>(new Name("Smith"), new Identifier("I7"));
            Assert.Equal("Smith", (string)named.Name);
            Assert.Equal("I7", (string)named.Identifier);
            Assert.Null(named.Value);
        }

        [Fact]
        public void Name_converts_and_answers_tests()
        {
            var name = new Name("John Smith");
            Assert.Equal("John Smith", (string)name);
            Assert.Equal("John Smith", name.ToString());
            Assert.True(name.Be("John Smith"));
            Assert.False(name.Be("Paul"));
            // Be compares exactly; Be_Current, Be_Invariant and Contains are expected to ignore
            // case, as the lower and upper case texts match.
            Assert.True(name.Be_Current("john smith"));
            Assert.True(name.Be_Invariant("JOHN SMITH"));
            Assert.True(name.Contains("smith"));
            Assert.True(name.Starts_With("John"));
            // A concept named Johnny is expected to be like the name John.
            Assert.True(new Name("John").Like(new Concept<System.Version, IName>(new Name("Johnny"))));

            // Several words are joined with single spaces and read back as first, middle and last
            // names.
            var words = new Name("John", "Paul", "Smith");
            Assert.Equal("John Paul Smith", words.String);
            Assert.Equal(new[] { "John", "Paul", "Smith" }, new[] { words.First_Name, words.Middle_Name, words.Last_Name });
            // Root is the text before the first dot and Extension everything after it:
            // report.final.xml gives report and final.xml.
            Assert.Equal("report", new Name("report.final.xml").Root);
            Assert.Equal("final.xml", new Name("report.final.xml").Extension);
            Assert.Equal("categories", (string)new Name("category").Plural);
            Assert.Equal("a b", (string)new Name("a").Concat(new Name("b")));

            var replaced = new Name("a-b");
            replaced.Replace("-", "+");
            Assert.Equal("a+b", (string)replaced);
            // Clean removes every occurrence of a string, of the given characters, or of regex
            // matches, changing the name in place.
            replaced.Clean("+");
            Assert.Equal("ab", (string)replaced);
            replaced.Clean(new[] { 'a' });
            Assert.Equal("b", (string)replaced);
            var numbered = new Name("b12");
            numbered.Clean(new RegEx("[0-9]"));
            Assert.Equal("b", (string)numbered);
            // From several parts the expected text drops the generic arity mark, keeps underscores
            // and reduces the HTML entity to an unaccented letter.
            Assert.Equal("Concept Be_Selected cafe", (string)new Name("Concept`2", "Be_Selected", "caf&eacute;"));

            var trimmed = new Name("John Smith");
            // Trim keeps only the first word; Swap then exchanges the texts of the two names.
            trimmed.Trim();
            Assert.Equal("John", (string)trimmed);
            var other = new Name("Ann");
            trimmed.Swap(other);
            Assert.Equal(new[] { "Ann", "John" }, new[] { (string)trimmed, (string)other });
            // Chunks cut text into pieces of at most 200 characters: 250 gives 200 then 50.
            Assert.Equal(new[] { 200, 50 }, new Name(new string('a', 250)).Chunks.Select(chunk => chunk.Length));
            Assert.False(new Tag(2, 5).Be_Alias);

            // Set with an object replaces all three words with its text.
            words.Set((object)"Ann");
            Assert.Equal("Ann", (string)words);
        }

        [Fact]
        public void Templates_and_patterns_format_their_parts()
        {
            // A Template holding {0} formats around the part, two templates wrap it as prefix and
            // suffix with a space on each side, and a Separator with one part shows only that
            // part.
            Assert.Equal("<x>", new Pattern<IName>(new Name("x"), new Template("<{0}>")).ToString());
            Assert.Equal("from [ x ]", new Pattern<IName>(new Name("x"), new Template(new Template("from ["), new Template("]"))).ToString());
            Assert.Equal("x", new Pattern<IName>(new Name("x"), new Separator("-")).ToString());
            Assert.Equal("Johnny", new Concept<System.Version, IName>(new Name("Johnny")).ToString());
        }

        [Fact]
        public void Value_types_hold_and_change_their_values()
        {
            var boolean = new Boolean(true);
            Assert.True(boolean.Be_True);
            boolean.Set_False();
            Assert.True(boolean.Be_False);
            // The & and | operators combine as logical and/or, and the bool cast reads the result.
            Assert.False((bool)(new Boolean(true) & new Boolean(false)));
            Assert.True((bool)(new Boolean(true) | new Boolean(false)));

            // Nominal is expected true for Real and Both and false for None.
            Assert.True(new Trilean(ternary.Real).Nominal.Be_True);
            Assert.False(new Trilean(ternary.None).Nominal.Be_True);
            Assert.True(new Trilean(ternary.Both).Nominal.Be_True);

            // 5 + 1 = 6, 6 − 4 = 2, then Change to 2 × 10 = 20.
            var integer = new Integer(5);
            integer.Increase(1);
            Assert.Equal(6, integer.Value);
            integer.Decrease(4);
            integer.Change(integer.Value * 10);
            Assert.Equal(20, integer.Value);
            Assert.Equal(42, new Integer("42").Value);

            // Arguments are minimum, value, maximum, so (0, 5, 10) holds 5 between 0 and 10.
            var ranged = new Integer(0, 5, 10);
            Assert.Equal(new[] { 5, 0, 10 }, new[] { ranged.Value, ranged.Minimum, ranged.Maximum });
            Assert.False(ranged.Be_Error);
            // Lowering the maximum to 3, below the value 5, is accepted and turns Be_Error on;
            // Be_Inferior(3) and Be_Superior(7) are then both expected true.
            ranged.Maximise(3);
            Assert.Equal(3, ranged.Maximum);
            Assert.True(ranged.Be_Error);
            Assert.True(ranged.Be_Inferior(3) && ranged.Be_Superior(7));

            Assert.Equal(2.5, new Double(2.5).Value);
            Assert.Equal(7L, new Long(7L).Value);
            Assert.Equal("fr-FR", (string)new Culture(System.Globalization.CultureInfo.GetCultureInfo("fr-FR")).Name);
            Assert.Equal(System.Guid.Empty, new Guid(System.Guid.Empty).Value);
        }

        [Fact]
        public void Collections_keep_a_cursor_and_change_their_parts()
        {
            var many = new Many<string>(new[] { "a", "b", "c" });
            int events = 0;
            many.Event_Changed += (sender, arguments) => events++;
            // Set(2) moves the cursor to index 2 and raises Event_Changed once; the reads that
            // follow do not raise it, so the count stays 1.
            many.Set(2);
            Assert.Equal("c", many.Current);
            Assert.Equal("a", many.First);
            Assert.Equal("c", many.Last);
            Assert.Equal("b", many.Get("b"));
            Assert.Equal("c", many.Instance("c"));
            Assert.Equal(1, events);
            many.Un_Select();
            Assert.False(many.Be_Selected);
            var people = new Many<Name>(new[] { new Name("John Smith"), new Name("Ann Lee") });
            // Execute calls the method named by text on every item, so Trim runs on each Name.
            people.Execute("Trim");
            Assert.Equal(new[] { "John", "Ann" }, people.Select(name => (string)name));

            // Traced: alpha, beta; Add gives alpha, beta, gamma; Insert at 0 gives zero, alpha,
            // beta, gamma; removing beta leaves zero, alpha, gamma; switching positions 0 and 2
            // gives gamma, alpha, zero.
            var parts = new Enumeration<Name>(new Name("alpha"), new Name("beta"));
            Assert.True(parts.Have(new Name("alpha")));
            Assert.False(parts.Have(new Name("gamma")));
            Assert.Equal("beta", (string)parts.Instance("beta"));
            parts.Add(new Name("gamma"));
            parts.Insert(0, new Name("zero"));
            parts.Remove(parts.Instance("beta"));
            parts.Switch(parts.Instance(0), parts.Instance(2));
            Assert.Equal(new[] { "gamma", "alpha", "zero" }, parts.Select(part => (string)part));

            Assert.Equal(3, new[] { 1, 2, 3 }.Levi());
            Assert.Equal(0, new[] { 1 }.Simon());
        }

        [Fact]
        public void Element_stores_and_reads_back_its_attributes()
        {
            var element = new _Element("x");
            element.Set(new Name("Joe"));
            // The extension is expected back in lower case: TXT reads as txt.
            element.Set(new Extension("TXT"));
            element.Add(new Identifier("42"));
            element.Set(new Galnoria.Directory(new System.IO.DirectoryInfo(System.IO.Path.GetTempPath())));
            Assert.Equal("Joe", (string)element.Name);
            Assert.Equal("txt", (string)element.Extension);
            Assert.Equal("42", (string)element.Identifier);
            Assert.Equal(new System.IO.DirectoryInfo(System.IO.Path.GetTempPath()).FullName, (string)element.Directory.Full_Name);

            var dotted = new _Element("y");
            // A name with a dot is split into name and extension, but "Add ..." is kept whole.
            dotted.Set(new Name("Add ..."));
            Assert.Equal("Add ...", (string)dotted.Name);
            dotted.Set(new Name("notes.xml"));
            Assert.Equal("notes", (string)dotted.Name);
            Assert.Equal("xml", (string)dotted.Extension);

            // The copy constructor takes the attributes of the source and the new name without
            // changing the source element.
            var copy = new _Element(element, new Name("Ann"));
            Assert.Equal("Ann", (string)copy.Name);
            Assert.Equal("Joe", (string)element.Name);
            Assert.Equal("42", (string)copy.Identifier);

            // An element passed as second argument becomes a child.
            var parent = new _Element(element, new _Element("child"));
            Assert.Equal(new[] { "child" }, parent.Elements().Select(child => ((System.Xml.Linq.XElement)child).Name.LocalName));
            Assert.Empty(element.Candidates<Name>());
            Assert.NotNull(element.Local("missing"));
            // Characters not allowed in an XML name are encoded: + becomes _x002B_.
            Assert.Equal("a_x002B_", ((System.Xml.Linq.XElement)new _Element((object)"a+")).Name.LocalName);

            var bare = new _Element("z");
            Assert.False(bare.Have_Name);
            // Once a name is set, a later Add does not replace it, so urn:z stays; Exist then
            // finds kid added in the urn:z namespace.
            bare.Add(new Name("urn:z"));
            bare.Add(new Name("other"));
            Assert.Equal("urn:z", (string)bare.Name);
            ((System.Xml.Linq.XElement)bare).Add(new System.Xml.Linq.XElement(System.Xml.Linq.XNamespace.Get("urn:z") + "kid"));
            Assert.True(bare.Exist("kid"));
            Assert.False(bare.Exist("none"));
            Assert.False(bare.Be("none", "x"));
            // Asking Locals for the plural Persons finds the single Person child.
            Assert.Single(new _Element(new _Element("People"), new _Element("Person")).Locals("Persons"));
            var title = new Name(string.Empty);
            // Set fills this Name from the given element; the expected text is the element's name,
            // Joe.
            title.Set(element, "Title");
            Assert.Equal("Joe", (string)title);
            // A Many item "a b" becomes a child element found again by that same text.
            bare.Set(new Many<string>(new[] { "a b" }));
            Assert.Single(bare.Elements("a b"));
        }

        class Ending : _Stream
        {
            public Ending(System.IO.Stream stream) : base(stream) { }
            /// <summary>
            /// Exposes the protected At_End.
            /// </summary>
            public bool End => At_End;
        }

        [Fact]
        public void Streams_read_again_copy_and_find_their_end()
        {
            string path = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(path, "<a><b/><c/></a>");
            // Accesser parses the file as XML; Elements gives the root's two children.
            var accesser = new Accesser(path);
            Assert.Equal("a", accesser.XDocument.Root.Name.LocalName);
            Assert.Equal(2, accesser.Elements().Count());
            System.IO.File.Delete(path);

            var target = new System.IO.MemoryStream();
            // Copy writes the whole source into the target stream.
            new _Stream(new System.IO.MemoryStream(new byte[] { 1, 2, 3 })).Copy(new _Stream(target));
            Assert.Equal(new byte[] { 1, 2, 3 }, target.ToArray());

            var ending = new Ending(new System.IO.MemoryStream(new byte[] { 1 }));
            Assert.False(ending.End);
            // Moving one byte past the only byte puts the stream at its end.
            ending.Move(1);
            Assert.True(ending.End);
        }
    }
}
