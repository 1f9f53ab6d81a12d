/*
 * Exercises the collection types of the Core and Object namespaces side by side: counting,
 * ordering, selecting with a cursor, combining, finding by property, derived types, couples and
 * families, random draws, percentages, addresses, tags, builders and local folders. Small nested
 * types subclass the library bases to reach their protected members (Replace, Select, Where, Each,
 * Inform, Event, Sources, Collection) and to log the hooks they call. Many cases are built once
 * with a Core type and once with its Object twin, so any difference in behaviour between the two
 * fails a test. Tests that touch the disk use temporary files or the local application data
 * folder.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Galnoria.Tests
{
    public class CollectionTests
    {
        /// <summary>
        /// Element of most collections here; its ToString is expected to give its name, which is
        /// what Texts and the assertions compare.
        /// </summary>
        public class Gadget : Concept<System.Version, IName>
        {
            public Gadget() { }
            public Gadget(string name) : base(new Name(name)) { }
        }

        /// <summary>
        /// Abstract, with exactly two concrete subclasses here, so the derived-type lookups are
        /// expected to find Circle and Square and never Shape itself.
        /// </summary>
        public abstract class Shape : Gadget { }
        public class Circle : Shape { }
        public class Square : Shape { }

        public class Names : Core.Systems<Name>
        {
            public Names(params Name[] names) : base(names) { }
            /// <summary>
            /// Exposes the protected Replace, which the test expects to move the given name to the
            /// end of Instances.
            /// </summary>
            public void Move_To_End(Name name) { Replace(name); }
        }

        /// <summary>
        /// Records each protected hook call as text in Log, so tests can check both which hooks run
        /// and in what order.
        /// </summary>
        public class Drawer : Core.Multiple<Gadget, Gadget>
        {
            public List<string> Log = new List<string>();
            public Drawer(Gadget owner, params Gadget[] gadgets) : base(owner, gadgets) { }
            public void Pick(int pos) { Select(pos); }
            public void Pick(IConcept search) { Select(search); }
            /// <summary>
            /// Runs once per gadget during construction, giving "each a" then "each b" before any
            /// Pick.
            /// </summary>
            protected override void Each(Gadget gadget) { Log.Add("each " + gadget); }
            /// <summary>
            /// Receives whether a selection moved; the selection test expects Event to be logged
            /// only right after an Inform(true).
            /// </summary>
            protected override void Inform(bool changed) { Log.Add("inform " + changed); }
            protected override void Event() { Log.Add("event"); }
        }

        public class Sourced : Core.Multiples<Gadget, Gadget>
        {
            public Sourced(params Gadget[] nodes) : base(nodes) { }
            /// <summary>
            /// Overriding Sources replaces the nodes passed to the constructor: Instances is
            /// expected to give only "drawn", not "node".
            /// </summary>
            protected override IEnumerable<Gadget> Sources => new[] { new Gadget("drawn") };
        }

        public class Pet : Gadget
        {
            public Gadget Owner { get; set; }
            public Pet(string name, Gadget owner) : base(name) { Owner = owner; }
        }

        public class Pets : Object.Objects<Pet>
        {
            public Pets(params Pet[] pets) : base(pets) { }
            /// <summary>
            /// Where takes the owner value and the property name as text, so renaming the Owner
            /// property breaks this query without any compile error.
            /// </summary>
            public IEnumerable<Pet> Of(Gadget owner) => Where(owner, "Owner");
        }

        public class Core_Pets : Core.Objects<Pet>
        {
            public Core_Pets(params Pet[] pets) : base(pets) { }
            public IEnumerable<Pet> Of(Gadget owner) => Where(owner, "Owner");
        }

        public class Bag : Object.Multiple<Gadget, List<Gadget>, Gadget>
        {
            public List<Gadget> List = new List<Gadget>();
            /// <summary>
            /// The base reads its items through Collection, so adding to List directly is enough to
            /// change Be_Selected.
            /// </summary>
            protected override List<Gadget> Collection => List;
        }

        public class Eldest : Object._Father<Gadget>
        {
            public Eldest(Gadget father) : base(father) { }
            /// <summary>
            /// First_Born is expected to come from this Instances override, not from the father
            /// passed to the constructor.
            /// </summary>
            public override IEnumerable<Gadget> Instances => new[] { new Gadget("eldest") };
        }

        public class Record
        {
            /// <summary>
            /// The Tag attribute is what makes Code count as by column, while Age, without it, does
            /// not.
            /// </summary>
            [Tag(2, 5)] public string Code { get; set; }
            public int Age { get; set; }
        }

        /// <summary>
        /// Turns items into their ToString text, keeping their order, so assertions compare plain
        /// string arrays.
        /// </summary>
        static string[] Texts<entity>(IEnumerable<entity> items) => items.Select(item => item.ToString()).ToArray();

        [Fact]
        public void Collections_count_order_select_combine_and_derive_their_entities()
        {
            // Inserted as b, a, c: Ascendings and Descendings sort them, while Instances keeps
            // insertion order until Move_To_End sends the first one, b, to the end, giving a, c,
            // b.
            var names = new Names(new Name("b"), new Name("a"), new Name("c"));
            Assert.Equal(new[] { false, false, true }, new[] { names.Be_Empty, names.Be_Unique, names.Be_Multiple });
            Assert.True(new Names().Be_Empty && new Names(new Name("x")).Be_Unique);
            Assert.Contains(names.Random, names.Instances);
            Assert.Equal(new[] { "a", "b", "c" }, Texts(names.Ascendings));
            Assert.Equal(new[] { "c", "b", "a" }, Texts(names.Descendings));
            names.Move_To_End(names.Instances.First());
            Assert.Equal(new[] { "a", "c", "b" }, Texts(names.Instances));
            // A new Name with the same text is enough to select, so selection here matches by
            // value rather than by reference.
            names.Select(new Name("c"));
            Assert.Equal("c", names.Current.ToString());

            // The & operator joins two collections, keeping the left one's items before the right
            // one's.
            var both = new Core.Objects<Gadget>(new[] { new Gadget("a") }) & new Core.Objects<Gadget>(new[] { new Gadget("b"), new Gadget("c") });
            Assert.Equal(new[] { "a", "b", "c" }, Texts(both.Instances));
            both.Select(new Gadget("b"));
            Assert.Equal("b", both.Current_Name);

            var drawer = new Drawer(new Gadget("owner"), new Gadget("a"), new Gadget("b"));
            Assert.Equal(new[] { "each a", "each b" }, drawer.Log);
            Assert.Equal("owner", drawer.Value.ToString());
            // Pick(1) selects by zero-based position, so 1 is the second gadget, b.
            drawer.Pick(1);
            Assert.Equal("b", drawer.Current.ToString());
            drawer.Pick(new Gadget("a"));
            Assert.Equal("a", drawer.Current.ToString());
            Assert.Equal("b", drawer.Instance(new Name("b")).ToString());

            // Neither lookup is given instances; each is expected to yield one object of every
            // concrete subclass of Shape, Circle then Square.
            Assert.Equal(new[] { "Circle", "Square" }, new Core._Sons<Shape>().Instances.Select(son => son.GetType().Name));
            Assert.Equal(new[] { "Circle", "Square" }, new Object.Deriveds<Shape>(null).Instances.Select(son => son.GetType().Name));

            Gadget father = new Gadget("father"), mother = new Gadget("mother");
            // Other returns the partner of the one passed in; when only the second partner is set,
            // the other of that second is null.
            Assert.Same(mother, new Core.Couple<Gadget>(father, mother).Other(father));
            Assert.Same(father, new Object.Couple<Gadget>(father, mother).Other(mother));
            Assert.Null(new Core.Couple<Gadget, Gadget, Gadget>(second: mother).Other(mother));
            Assert.Null(((Object.ICouple<Gadget>)new Object.Couple<Gadget, Gadget, Gadget>(second: mother)).Other(mother));
            // First_Born is the first child given; Father is the gadget passed first.
            var family = new Object._Family<Gadget>(father, new[] { new Gadget("son") });
            Assert.Equal("father son", family.Father + " " + family.First_Born);
            Assert.Equal("eldest", new Eldest(father).First_Born.ToString());
            Assert.Equal(new[] { "drawn" }, Texts(new Sourced(new Gadget("node")).Instances));

            // The temporary file is read back through Core.Read, opened by name, and through
            // Core.Memory_Stream, opened from a File, and both must return the whole text.
            string path = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(path, "0 HEAD");
            using (var read = new System.IO.StreamReader(new Core.Read(new Name(path)).Value))
                Assert.Equal("0 HEAD", read.ReadToEnd());
            using (var memory = new System.IO.StreamReader(new Core.Memory_Stream(new File(path)).Value))
                Assert.Equal("0 HEAD", memory.ReadToEnd());
            System.IO.File.Delete(path);
        }

        [Fact]
        public void Links_join_properties_by_their_nature()
        {
            var code = new Object.Property(typeof(Record).GetProperty("Code"));
            var age = new Object.Property(typeof(Record).GetProperty("Age"));
            // Be_By_Column follows the Tag attribute on Record: true for Code, false for Age.
            Assert.True(code.Be_By_Column);
            Assert.False(age.Be_By_Column);

            // Each link type reports its own nature; a property's own Relation links it to itself,
            // so its Second is that same property.
            Object.Link file = new Object.FileRelation(code, age), son = new Object.SonRelation(code, age), self = code.Relation;
            Assert.Equal(new[] { nature.File_Relation, nature.Object_Relation, nature.Metaclass }, new[] { file.Nature, son.Nature, self.Nature });
            Assert.Same(age, file.Other(code));
            Assert.Same(code, self.Second);

            var record = new Record { Code = "A1" };
            // Set takes the value as object and writes it into the given Record instance.
            age.Set(record, (object)42);
            Assert.Equal(42, record.Age);

            // Duplicates are dropped and first-seen order is kept, so 1, 1, 2 gives 1, 2; ToQueue
            // keeps order, so 3 leaves first.
            Assert.Equal(new[] { 1, 2 }, Linq.ToHashSet(new[] { 1, 1, 2 }));
            Assert.Equal(3, Linq.ToQueue(new[] { 3, 1 }).Dequeue());
            Assert.Equal("Age", Linq.Name<Record>(r => r.Age));
        }

        [Fact]
        public void Random_draws_from_zero_to_below_its_maximum()
        {
            // With one argument the bound is exclusive: 200 draws from each of Core and Object
            // together are expected to hit 0, 1 and 2 and never 3.
            var core = new Core.Random(3);
            var twin = new Object.Random(3);
            var draws = System.Linq.Enumerable.Range(0, 200).Select(i => core.Integer).Concat(System.Linq.Enumerable.Range(0, 200).Select(i => twin.Integer)).Distinct().OrderBy(i => i);
            Assert.Equal(new[] { 0, 1, 2 }, draws);
            // With two arguments the floats are expected to stay from 2 to 5, checked inclusively
            // at both ends.
            Core.Random bounded = new Core.Random(2, 5);
            Object.Random bounded_twin = new Object.Random(2, 5);
            Assert.All(System.Linq.Enumerable.Range(0, 50).SelectMany(i => new[] { bounded.Float, bounded_twin.Float }), f => Assert.InRange(f, 2f, 5f));
            Assert.Contains(new Object.Systems<Name>(new[] { new Name("a"), new Name("b") }).Random.ToString(), new[] { "a", "b" });
        }

        [Fact]
        public void Percentages_are_fractions()
        {
            // The percent sign is optional: "45%" and "12.5" are both read as per cent and divided
            // by 100, giving 0.45 and 0.125.
            Assert.Equal(0.45, new Core.PerCent("45%").Value, 10);
            Assert.Equal(0.125, new Object.PerCent("12.5").Value, 10);
            // Divide changes the value in place: 1.5 / 3 = 0.5, compared to 10 decimal places.
            var third = new Core.Double(1.5);
            third.Divide(3);
            Assert.Equal(0.5, third.Value, 10);
        }

        [Fact]
        public void Url_gives_its_address_and_downloads_nothing()
        {
            // The host does not resolve: a download would throw instead of printing the address.
            Assert.Equal("http://galnoria.invalid/page", new Core.Url("http://galnoria.invalid/page").Uri.ToString());
            Assert.Equal("http://galnoria.invalid/page", new Object.Url("http://galnoria.invalid/page").Uri.ToString());
            // Text that is not an absolute address makes reading Uri throw UriFormatException.
            Assert.Throws<System.UriFormatException>(() => new Core.Url("no address").Uri);
        }

        [Fact]
        public void Objects_keep_a_folder_named_after_their_entities_in_local_data()
        {
            // Records whether the Gadget folder already existed, so the finally block removes it
            // only when this test created it.
            string local = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string expected = System.IO.Path.Combine(local, "Gadget", "Gadgets");
            bool there = System.IO.Directory.Exists(System.IO.Path.Combine(local, "Gadget"));
            try
            {
                // The expected folder is LocalApplicationData, then the entity type name, then its
                // plural, and reading Directory is expected to create it.
                Assert.Equal(expected, new Core.Objects<Gadget>(new[] { new Gadget("a") }).Directory.Value.FullName);
                Assert.True(System.IO.Directory.Exists(expected));
                // Deleted between the two checks so the Object version must create the folder
                // again rather than find the one Core left.
                System.IO.Directory.Delete(expected);
                Assert.Equal(expected, new Object.Objects<Gadget>(new[] { new Gadget("a") }).Directory.Value.FullName);
                Assert.True(System.IO.Directory.Exists(expected));
            }
            finally
            {
                if (!there) System.IO.Directory.Delete(System.IO.Path.Combine(local, "Gadget"), true);
            }
        }

        [Fact]
        public void Tags_are_cut_at_their_first_space_and_cleaned()
        {
            // The text is cut at the first space and then cleaned: the $ in "IN$DI" is removed,
            // while dots and hyphens in "a.b-c" are kept.
            Assert.Equal("INDI", (string)new Core.Tag("IN$DI x").Name);
            Assert.Equal("a.b-c", (string)new Object.Tag("a.b-c d").Name);
            // The regex puts "@I1@" in the group named Tag; the Tag built from the match is
            // expected to drop the @ signs, giving I1.
            var match = new _Match(new Regex(@"(?<Tag>\S+)").Match("@I1@ INDI"));
            Assert.Equal("I1", (string)new Core.Tag(match).Name);
        }

        [Fact]
        public void Selection_reports_a_change_only_when_the_position_moves()
        {
            var drawer = new Drawer(new Gadget("owner"), new Gadget("a"), new Gadget("b"));
            // Clearing the log drops the construction entries, so only selection hooks remain to
            // be checked.
            drawer.Log.Clear();
            drawer.Pick(1);
            drawer.Pick(1);
            drawer.Pick(new Gadget("none"));
            // Three picks give three entries: the move to b logs inform True and event, and the
            // two picks that leave b selected log a single inform False between them.
            Assert.Equal(new[] { "inform True", "event", "inform False" }, drawer.Log);
            Assert.Equal("b", drawer.Current.ToString());

            var twin = new Object.Objects<Gadget>(new[] { new Gadget("a"), new Gadget("b") });
            twin.Select(new Gadget("b"));
            Assert.Equal("b", twin.Current.ToString());
            // Be_Present matches by reference: the stored instance is present, a new Gadget named
            // a is not, unlike Select, which found b by name.
            Assert.True(twin.Be_Present(twin.Instances.First()));
            Assert.False(twin.Be_Present(new Gadget("a")));

            var bag = new Bag();
            // Be_Selected is false on an empty list and turns true once the list holds an item,
            // with no Select call.
            Assert.False(bag.Be_Selected);
            bag.List.Add(new Gadget("a"));
            Assert.True(bag.Be_Selected);
        }

        [Fact]
        public void Collections_find_their_entities_by_the_value_of_a_property()
        {
            Gadget ann = new Gadget("ann"), bob = new Gadget("bob");
            Pet rex = new Pet("rex", ann), tom = new Pet("tom", bob), kit = new Pet("kit", ann);
            // Where keeps the collection's order, so rex comes before kit, as given.
            Assert.Equal(new[] { "rex", "kit" }, Texts(new Pets(rex, tom, kit).Of(ann)));
            Assert.Equal(new[] { "tom" }, Texts(new Core_Pets(rex, tom, kit).Of(bob)));
        }

        [Fact]
        public void Builders_put_their_name_once_before_what_is_added()
        {
            // The name is written once, before the first Add; a true flag puts a carriage return
            // before the added text, so false then true gives "notea\rb" and true then false gives
            // "note\rab".
            var builder = new Core.Builder(new Name("note"));
            builder.Add("a", false);
            builder.Add("b", true);
            Assert.Equal("notea\rb", builder.Value.ToString());
            var twin = new Object.Builder(new Name("note"));
            twin.Add("a", true);
            twin.Add("b", false);
            Assert.Equal("note\rab", twin.Value.ToString());
        }
    }
}
