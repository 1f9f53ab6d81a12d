/*
 * Exercises the kernel helpers: launching processes, the Set, Execute, Finish order that Start
 * follows, colours, photos and data values, the Cube grid with its lookups, the action dictionary,
 * and the text produced by the equation and pattern templates. The process test writes a small
 * shell script into a fresh temp folder and polls a log file, because each launch runs on its own
 * and finishes some time after it was started.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Galnoria.Kernel;
using Xunit;

namespace Galnoria.Tests
{
    // Needs stubs/ on the PATH (README test command): cmd is its stand-in there.
    public class KernelTests
    {
        // A concept with the three steps Start calls; Execute also runs once when it is built.
        public class Steps : Concept<StringBuilder, IName>
        {
            /// <summary>
            /// Records each step's name in the order it is called, so the test can compare the
            /// whole order.
            /// </summary>
            public System.Collections.Generic.List<string> Done = new System.Collections.Generic.List<string>();
            public void Set() { Done.Add("Set"); }
            public override void Execute() { Done.Add("Execute"); }
            public new void Finish() { Done.Add("Finish"); }
        }

        public class Shouts : Kernel.Dictionary<StringBuilder>
        {
            /// <summary>
            /// The test indexes "shout" straight after construction, so this entry must already be
            /// in place by the time the constructor returns.
            /// </summary>
            public override void Set() { Add("shout", text => text.Append("!")); }
        }

        static string Folder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call gets its own folder
            // and runs do not share files.
            string folder = Path.Combine(Path.GetTempPath(), "galnoria-" + System.Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void Processes_run_a_command_line_and_open_their_url()
        {
            // Reading StandardOutput only works when the start info redirects output; Trim drops
            // the line break echo adds.
            using (var echo = System.Diagnostics.Process.Start(new StartInfo(new Name("echo hi")).Value))
                Assert.Equal("hi", echo.StandardOutput.ReadToEnd().Trim());

            // Debian's Mono hands only programs to the system, so the Url is a small local script.
            string script = Path.Combine(Folder(), "open.sh"), opened = script + ".log";
            // $0 is the script's own path, so every run appends one line "opened" to the script
            // path plus ".log", which is the file named in opened.
            System.IO.File.WriteAllText(script, "#!/bin/sh\necho opened >> \"$0.log\"\n");
            // The script has to be made executable before it is launched, and WaitForExit keeps
            // chmod from racing the launches below.
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            // Both Process classes open the same script, so the log should end up with exactly two
            // lines.
            new Kernel.Process(new Core.Url(script));
            new Object.Process(new Object.Url(script));
            // Polls up to 100 times at 100 ms, about ten seconds in all, and stops as soon as both
            // lines are there.
            for (int wait = 0; wait < 100 && !(System.IO.File.Exists(opened) && System.IO.File.ReadAllLines(opened).Length == 2); wait++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(new[] { "opened", "opened" }, System.IO.File.ReadAllLines(opened));
        }

        [Fact]
        public void Start_calls_set_execute_finish_on_a_concept()
        {
            var steps = new Steps();
            // Building Steps has already logged "Execute", so the list is emptied to leave only
            // what Start itself records.
            steps.Done.Clear();
            new Start(steps);
            Assert.Equal(new[] { "Set", "Execute", "Finish" }, steps.Done);
        }

        [Fact]
        public void Colours_photos_and_data_files()
        {
            // The hex is read as ARGB pairs: FF, 10, 20, 30 are 255, 16, 32, 48.
            var colour = new Data.Color("#FF102030").Value;
            Assert.Equal(new[] { 255, 16, 32, 48 }, new int[] { colour.A, colour.R, colour.G, colour.B });

            string jpg = Path.Combine(Folder(), "photo.jpg");
            // The file is empty, so the MIME type checked below can only come from the ".jpg"
            // name.
            System.IO.File.WriteAllText(jpg, "");
            var photo = new Data.Photo(jpg);
            Assert.Equal("photo.jpg", (string)photo.Name);
            Assert.Equal(jpg, photo.Full_Name);
            Assert.Equal("image/jpeg", photo.Mime);

            Assert.Equal(72.5, new Data.Weight(new _Element(new XElement("Weight", "72.5"))).Value);
            Assert.Equal("xml", new Data.Xml().ToString());
            // 90 degrees is π/2 radians; the last argument compares the two to 10 decimal places.
            Assert.Equal(System.Math.PI / 2, Data.Module.To_Rad(90), 10);
        }

        [Fact]
        public void Kernel_helpers_hold_concepts_actions_and_templates()
        {
            var cube = new Cube<Ontology.Concept>();
            var paris = new Ontology.Concept("Paris");
            cube.Value.SetValue(paris, 1, 2, 0);
            // 27 cells, addressed by three indexes, as in the SetValue call above.
            Assert.Equal(27, cube.Value.Length);
            Assert.Same(paris, cube.Get(1, 2, 0));
            // The cube is also searched by concept name; an unknown name throws, as the last test
            // shows.
            Assert.Same(paris, cube.Get("Paris"));

            var text = new StringBuilder("hi");
            new Shouts()["shout"](text);
            Assert.Equal("hi!", text.ToString());

            var creations = new Creations<Ontology.Concept>(2);
            creations.Add(paris);
            Assert.Same(paris, creations.Instances.Single());

            // Templates render as plain text with {placeholders}; a trailing space, where present,
            // is part of the expected output.
            Assert.Equal("{Natural_Name}={0}{Name}", new Equation().ToString());
            Assert.Equal("{Natural_Name}={0}{Full_Name}", new Full_Equation().ToString());
            Assert.Equal("{Natural_Name}={0}x", new Equation(new Equation_Suffix2("x")).ToString());
            Assert.Equal("{Natural_Name}=7", new Equation_Prefix2("7").ToString());
            Assert.Equal("{Father_Name} {Name}{0}", new Father_Pattern().ToString());
            Assert.Equal("{Natural_Name}= age {Name}", new Parameter<string>("age").ToString());
            Assert.Equal("VALUES ( 1, 2 ) ", new Pattern<IName>(new Name("1, 2"), new Value_Pattern()).ToString());
            Assert.Equal("[ a-z $+] ", new Pattern<IName>(new Name("a-z"), new SBracket()).ToString());
            Assert.Equal("a.txt", new Files_Pattern(new Name("a.txt")).ToString());

            Assert.Equal("to", new Change<string>("to").Value);
            Assert.Equal("Name", (string)new Property_Argument("Name").Name);
            // FirstName keeps what follows the first dot, FatherName keeps what precedes it, Trim
            // drops the apostrophe and the dot, and a name with no dot comes back whole.
            Assert.Equal(new[] { "b.c", "a", "lab", "abc" }, new[] { Kernel.Name2.FirstName("a.b.c"), Kernel.Name2.FatherName("a.b.c"), Kernel.Name2.Trim("l'a.b"), Kernel.Name2.FirstName("abc") });
        }

        [Fact]
        public void Cube_cells_outside_or_unknown()
        {
            var cube = new Cube<Ontology.Concept>();
            // A cell that was never set reads as null rather than throwing.
            Assert.Null(cube.Get(0, 0, 0));
            Assert.Throws<System.InvalidOperationException>(() => cube.Get("Rome"));
            // Statics.Dimension is one past the last valid index, so it throws
            // IndexOutOfRangeException.
            Assert.Throws<System.IndexOutOfRangeException>(() => cube.Get(Statics.Dimension, 0, 0));
        }
    }
}
