/*
 * Exercises the framework's services through xUnit facts. It covers concepts saved to and loaded
 * from XML files in throwaway temp folders, file and folder queries answered from the disk, and
 * reflection by name. It also covers message text, binary reading, cleaning, word inflection and a
 * file dialog answered from a timer. Part, Crate and Tie give the facts a concrete concept with
 * two named parts, counters for updates and cleans, and a relation, while Preferences gives a
 * settings class with one property. Each fact builds its own objects and folder, so nothing is
 * shared between facts and they may run in any order.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Galnoria.Tests
{
    /// <summary>
    /// Leaf concept holding an IName, built either from a plain string wrapped in a Name or from an
    /// _Element, so both the in-memory path and the load-from-XML path can make parts.
    /// </summary>
    public class Part : Concept<System.Text.StringBuilder, IName>
    {
        public Part(string name) : base(new Name(name)) { }
        public Part(_Element element) : base(element) { }
    }

    /// <summary>
    /// Concept whose instances are Parts: the first constructor builds one in memory from a value
    /// and two parts, and the second loads the one called name from dir, as the save-and-load fact
    /// does.
    /// </summary>
    public class Crate : Concept<System.Text.StringBuilder, Part>
    {
        public Crate(System.Text.StringBuilder value, Part first, Part second) : base(value, first, second) { }
        public Crate(Name name, Directory dir) : base(name, dir) { }
        /// <summary>
        /// Counters read by the reflection and cleaning facts: Update adds one to Updates, and
        /// Clean adds one to Cleans after the base clean, so each call shows up as exactly one
        /// more.
        /// </summary>
        public int Updates, Cleans;
        public string Label { get; set; }
        /// <summary>
        /// Always true, so Adjective("Big") and the Have expressions that name Big have a property
        /// that holds.
        /// </summary>
        public bool Big { get { return true; } }
        public void Update() { Updates++; }
        public override void Clean() { base.Clean(); Cleans++; }
    }

    /// <summary>
    /// Relation on crates whose reflexive, symmetric and transitive answers are all null and whose
    /// opposable answer is a default Boolean; the replace fact builds two Ties with the same name.
    /// </summary>
    public class Tie : Relation<Crate>
    {
        public Tie(string name) : base(name) { }
        public override Boolean Be_Opposable => new Boolean();
        public override Trilean Be_Reflexive => null;
        public override Trilean Be_Symetric => null;
        public override Trilean Be_Transitive => null;
    }

    /// <summary>
    /// Settings class with one user-scoped string, Colour, defaulting to Blue;
    /// Settings&lt;Preferences&gt; is expected to list it as its single part.
    /// </summary>
    public sealed class Preferences : System.Configuration.ApplicationSettingsBase
    {
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("Blue")]
        public string Colour { get { return (string)this["Colour"]; } }
    }

    public class ServicesTests
    {
        /// <summary>
        /// Creates a new empty folder under the system temp path, named with a fresh GUID in N
        /// format (32 hex digits, no dashes), so each fact writes to its own place and never sees
        /// another fact's files.
        /// </summary>
        static Directory Folder()
        {
            string path = Path.Combine(Path.GetTempPath(), "galnoria-" + System.Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(path);
            return new Directory(new DirectoryInfo(path));
        }

        [Fact]
        public void Concept_is_saved_to_its_file_and_loaded_back()
        {
            Directory folder = Folder();
            // Saving names the file after the concept's value, so a crate whose value is Box lands
            // in Box.xml inside the folder.
            new Crate(new System.Text.StringBuilder("Box"), new Part("a"), new Part("b")).Save(folder);
            Assert.True(System.IO.File.Exists(folder.Concat("Box.xml")));

            // Loading by name reads Box.xml back; the parts must come back in the order they were
            // saved, a then b, and the folder must then report that it has the loaded crate.
            var loaded = new Crate(new Name("Box"), folder);
            Assert.Equal("Box", (string)loaded.Name);
            Assert.Equal(new[] { "a", "b" }, loaded.Instances.Select(part => (string)part.Name));
            Assert.True(folder.Have(loaded));

            Directory copies = Folder();
            // Copying into a second folder must write both parts, counted as instances through a
            // File read from the new path.
            loaded.Copy(copies, true);
            Assert.Equal(2, new File(copies.Concat("Box.xml")).Instances.Count());
        }

        [Fact]
        public void Files_and_folders_answer_from_the_disk()
        {
            Directory folder = Folder();
            // One root with two Item children, so Instances on this file is expected to count 2.
            System.IO.File.WriteAllText(folder.Concat("a.xml"), "<root><Item/><Item/></root>");
            System.IO.Directory.CreateDirectory(folder.Concat("sub"));

            Assert.Equal(new[] { "a.xml" }, folder.Files.Select(each => each.Pretty_Name));
            Assert.Equal(new[] { "sub" }, folder.Subs.Select(sub => sub.String));
            // Sub takes a wildcard pattern: s* matches the only subfolder, sub.
            Assert.Equal("sub", folder.Sub("s*").String);
            Assert.True(folder.Get("sub").Exists);
            // File with a name and an extension builds the file name: a plus the xml extension
            // gives a.xml.
            Assert.Equal("a.xml", folder.File("a", extension.xml));

            var file = folder.File("a.xml");
            Assert.True(file.Exists);
            Assert.Equal("root", file.Document.Root.Name.LocalName);
            Assert.Equal(2, file.Instances.Count());
            Assert.Equal("text/xml", file.Mime);
            Assert.Equal(folder.Concat("a.xml"), file.Uri().Value.LocalPath);
            // Writing the file through Files is expected to rename its root element after the
            // file, a.xml, as the next check reads straight from the disk.
            new Files(new[] { file }).Write();
            Assert.Equal("a.xml", System.Xml.Linq.XDocument.Load(folder.Concat("a.xml")).Root.Name.LocalName);
            folder.Delete(file);
            Assert.False(System.IO.File.Exists(folder.Concat("a.xml")));
            // Write takes a _Stream over the UTF-8 bytes of hello and must put exactly that text
            // into b.txt.
            folder.File("b.txt").Write<string>(new _Stream(new MemoryStream(System.Text.Encoding.UTF8.GetBytes("hello"))));
            Assert.Equal("hello", System.IO.File.ReadAllText(folder.Concat("b.txt")));

            // Constructing a Folder must create the whole path, including the parent made, which
            // did not exist before.
            new Folder(folder.Concat(Path.Combine("made", "deep")));
            Assert.True(System.IO.Directory.Exists(folder.Concat(Path.Combine("made", "deep"))));

            // Writing the two-letter name hi is expected to give a 4-byte file; the check reads
            // only the length, not the bytes.
            var writer = new _Writer(new Name(folder.Concat("w.txt")));
            writer.Write(new Name("hi"));
            writer.Close();
            Assert.Equal(new byte[] { 1, 2, 3 }, new _Stream(new MemoryStream(new byte[] { 1, 2, 3 })).Bytes);
            Assert.Equal(4, System.IO.File.ReadAllBytes(folder.Concat("w.txt")).Length);
        }

        [Fact]
        public void Concepts_are_made_from_child_elements()
        {
            // The elements of root are passed to Active, which is expected to find exactly one
            // type for the name Person among them.
            var root = new _Element(new _Element("People"), new _Element("Person"), new _Element("Place"));
            Assert.Single(new Active<Being.Person>("Person", root.Elements()).Types);
            // Of the two elements, only one is expected to yield a concept of the Ontology type.
            Assert.Equal(1, new Concepts<Ontology.Concept>(new[] { new _Element("Concept"), new _Element("Other") }).Count);
        }

        [Fact]
        public void Reflection_by_name_reaches_methods_properties_and_types()
        {
            var crate = new Crate(new System.Text.StringBuilder("Box"), new Part("a"), new Part("b"));
            // Update is run three ways, by method value, by string and through a Task, so the
            // counter must reach exactly 3; the Task must also record a true acknowledgement.
            crate.Execute(method.Update);
            crate.Execute("Update");
            var task = new Task("Update");
            task.Execute((IName)crate);
            Assert.Equal(3, crate.Updates);
            Assert.True(task.Acknowledgement.Be_True);

            // Label is set and read back by name through reflection, with no compile-time
            // reference to the property.
            crate.Property("Label").Set(crate, "L1");
            Assert.Equal("L1", crate.Property("Label").Get(crate));
            Assert.True(crate.Adjective("Big"));
            // Have evaluates an expression over property names; both the or form and the and form
            // must hold once Label has a value, since Big is always true.
            Assert.True(crate.Have("Big or Label"));
            Assert.True(crate.Have("Big and Label"));

            // Be_Concept tells framework concept types from others such as int, and the Alias of
            // Crate is its plain type name.
            Assert.True(new _Type(typeof(Crate)).Be_Concept);
            Assert.False(new _Type(typeof(int)).Be_Concept);
            Assert.Equal("Crate", (string)new _Type(typeof(Crate)).Alias);
            // Assembly must resolve a type by its short name, list the subclasses of Name
            // (including Alias), and list the types that implement IConcept (including File but
            // not Name).
            Assert.Equal(typeof(Name), new Assembly().Get("Name"));
            Assert.Contains(typeof(Alias), new Assembly().Sons(typeof(Name)));
            var concepts = new Assembly().Implement(new Interface(typeof(IConcept))).ToList();
            Assert.Contains(typeof(File), concepts);
            Assert.DoesNotContain(typeof(Name), concepts);
            // Activator builds a Name from x through reflection, and its ToString gives x back.
            Assert.Equal("x", Activate.Activator(typeof(Name), "x").ToString());
        }

        [Fact]
        public void Messages_build_their_text_and_verbs_keep_their_mode()
        {
            // The error text must be just the name it concerns, File, with neither the method nor
            // the error kind in it.
            Assert.Equal("File", new Error(new Name("File"), method.Load, error.Not_Found).ToString());
            // From must put the table name in square brackets after the word from.
            Assert.Equal("from [table]", new From("table").ToString());
            // The message must come from the inner exception, boom, not from the outer text
            // Crashed.
            Assert.Equal("boom", new Exception("Crashed", new System.InvalidOperationException("boom")).Message);
            int runs = 0;
            // Verb runs its action once when it is built, so runs is already 1 before Execute, and
            // it runs again on each Execute.
            var verb = new Verb(() => runs++);
            Assert.Equal(1, runs);
            verb.Execute();
            Assert.Equal(2, runs);
            // A verb made from a method and an error must be in error mode.
            Assert.Equal(mode.Error, new Verb(method.Load, error.Not_Found).Mode.Value);
        }

        [Fact]
        public void Assembly_gives_its_texts_resources_and_settings()
        {
            var assembly = new Assembly();
            Assert.Equal("Galnoria", assembly.Title.Value);
            Assert.Equal("Galnoria", assembly.Product.Value);
            Assert.Equal("1.0.0.0", assembly.Version.Value);
            Assert.Equal("Galnoria object framework", assembly.Description.Value);
            Assert.StartsWith("Copyright", assembly.CopyRight.Value);
            // The embedded resource, named by its full manifest name, must be found and must not
            // be empty.
            Assert.NotEmpty(assembly.Stream("Galnoria.Properties.Resources.resources").Bytes);

            var settings = new Settings<Preferences>(new Preferences());
            Assert.Equal("Colour", settings.Parts.Single().Name);
        }

        [Fact]
        public void Binary_reader_reads_typed_values()
        {
            // Four bytes 1, 0, 0, 0 read as 1, so values are read low byte first.
            Assert.Equal(1, new Binary_Reader(new MemoryStream(new byte[] { 1, 0, 0, 0 })).Long);
            // The reads below consume these bytes in order, each starting where the last ended:
            // 1,0 as UShort 1; 2,0 as Short 2; 65 as the one-byte Char A; 9,8 as two raw bytes;
            // then 7,6 and 5,4 as two segments of two.
            var reader = new Binary_Reader(new MemoryStream(new byte[] { 1, 0, 2, 0, 65, 9, 8, 7, 6, 5, 4 }));
            Assert.Equal(1, reader.UShort);
            Assert.Equal(2, reader.Short);
            Assert.Equal('A', reader.Char);
            Assert.Equal(new byte[] { 9, 8 }, reader.Bytes(2));
            Assert.Equal(new[] { new byte[] { 7, 6 }, new byte[] { 5, 4 } }, reader.Segment(2, 2).ToArray());
            Assert.Equal(1024, reader.Size);
        }

        [Fact]
        public void Concepts_are_cleaned_and_their_relations_replaced_as_asked()
        {
            var crate = new Crate(new System.Text.StringBuilder("Box"), new Part("a"), new Part("b"));
            int cleans = crate.Cleans;
            // A Cleaner built with false must leave the crate alone, and one built with true must
            // clean it exactly once, as Crate's counter shows.
            new Cleaner(false, crate);
            Assert.Equal(cleans, crate.Cleans);
            new Cleaner(true, crate);
            Assert.Equal(cleans + 1, crate.Cleans);

            // Both Ties share the name owner: replacing with the second must drop the first, so
            // that exact second instance is the only relation left.
            var second = new Tie("owner");
            crate.Replace(new Tie("owner"));
            crate.Replace(second);
            Assert.Same(second, crate.Relations().Single());
        }

        [Fact]
        public void Files_save_under_a_new_name_and_folders_extend_names()
        {
            Directory folder = Folder();
            System.IO.File.WriteAllText(folder.Concat("a.xml"), "<root><Item/><Item/></root>");
            // Saving under a new path must carry the content, so b.xml holds the same two items.
            folder.File("a.xml").Save(folder.Concat("b.xml"));
            Assert.Equal(2, new File(folder.Concat("b.xml")).Instances.Count());
            // Extend must build the full path inside the folder from a name and an extension.
            Assert.EndsWith(Path.Combine(folder.String, "b.xml"), folder.Extend("b", extension.xml));
        }

        [Fact]
        public void Words_are_pluralised_and_matches_removed()
        {
            // yearly ends in a consonant followed by y, so its plural turns the y into ies; Class
            // must survive plural and back unchanged; Singular must change only the last word
            // after the underscore, Categories to Category.
            Assert.Equal("yearlies", (string)new Name("yearly").Plural);
            Assert.Equal("Class", (string)new Name("Class").Plural.Singular);
            Assert.Equal("Species_Category", (string)new Name("Species_Categories").Singular);
            // Execute must remove every match of the pattern, here the dash in a-b, which leaves
            // ab.
            Assert.Equal("ab", new RegEx("[^a-z]").Execute("a-b"));
        }

        [Fact]
        public void File_dialog_takes_its_filters_and_is_not_shown_when_its_question_is_answered_No()
        {
            // A shown owner form gives the timer a window thread to post to while the dialog's
            // modal loop blocks this one.
            var form = new System.Windows.Forms.Form();
            form.Show();
            bool shown = false;
            System.Func<System.Windows.Forms.Form, string, System.Windows.Forms.Button> button = (open, text) =>
                open.Controls.OfType<System.Windows.Forms.Button>().First(each => each.Text == text);
            // Every 200 ms, after a first wait of 200 ms, the timer scans visible modal forms on
            // the window thread: an Open window means the dialog was shown and is closed, and any
            // other window is the question, which gets No.
            var timer = new System.Threading.Timer(state => form.BeginInvoke((System.Action)(() =>
            {
                foreach (var open in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(each => each.Visible && each.Modal).ToList())
                    if (open.Text == "Open") { shown = true; open.Close(); } else button(open, "No").PerformClick();
            })), null, 200, 200);
            _Stream stream;
            try { stream = new FDialog<System.Windows.Forms.OpenFileDialog>(new Name("a.xml")).Execute(); }
            finally
            {
                // Disposing with a wait handle and then waiting ensures no tick is still running
                // or about to post when the form closes.
                using (var stopped = new System.Threading.ManualResetEvent(false)) { timer.Dispose(stopped); stopped.WaitOne(); }
                form.Close();
            }
            // Answering No must give no stream, and the Open dialog must never appear.
            Assert.Null(stream);
            Assert.False(shown);
            var filters = new Enumeration<Filter>(new[] { new Filter("XML", "*.xml"), new Filter("All", "*.*") });
            // Filters must be joined with bars, each name followed by its pattern.
            Assert.Equal("XML|*.xml|All|*.*", new FDialog<System.Windows.Forms.OpenFileDialog>(new Name("a.xml"), filters).Value.Filter);
        }
    }
}
