/*
 * Tests reading GEDCOM text into XML, building persons and families from it, answering kinship,
 * age and event questions, and writing records back. Write puts text in a uniquely named temporary
 * .ged file so each test gets its own input; Family_File loads a fixture three folders above the
 * build folder, and Person picks one Person2 by identifier. Names turns persons into first names
 * and keeps null for a missing person, so a missing grandparent shows as a null slot. The export
 * test round-trips each file through Writer and compares the Summary of the original records with
 * that of the re-read ones.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Galnoria.Being;
using Galnoria.Family;
using Galnoria.Gedcom;
using Xunit;
using Date = Galnoria.Time.Date;
using Person2 = Galnoria.Family.Person2;

namespace Galnoria.Tests
{
    public class GedcomTests
    {
        // The reading notes' sample, example/sample.ged.
        static readonly string Sample = System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "example", "sample.ged"));

        static string Write(string text)
        {
            // A fresh GUID per call keeps each input file distinct, so tests never share one.
            string path = Path.Combine(Path.GetTempPath(), "galnoria-" + System.Guid.NewGuid().ToString("N") + ".ged");
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        // Three generations, a divorce and a second marriage, a person with no dates, a mother alone.
        static GedcomImport Family_File()
        {
            return new GedcomImport(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "data", "family.ged"));
        }

        static Person2 Person(Persons persons, string id)
        {
            // Single throws if the identifier is absent or appears twice, so a wrong fixture fails
            // at once.
            return persons.Cast<Person2>().Single(person => (string)person.Identifier == id);
        }

        static string[] Names(System.Collections.Generic.IEnumerable<Person> persons)
        {
            // A null person gives null instead of throwing, so positions in the result stay
            // aligned with the input.
            return persons.Select(person => person == null ? null : person.Name.First_Name).ToArray();
        }

        [Fact]
        public void Import_holds_the_records_as_xml_and_leaves_the_file_unchanged()
        {
            string path = Write(Sample);
            // Bytes and write time are taken before the import so the assertions show the import
            // leaves the file untouched.
            byte[] before = System.IO.File.ReadAllBytes(path);
            DateTime written = System.IO.File.GetLastWriteTimeUtc(path);

            XElement root = new GedcomImport(path).Document.Value.Root;

            Assert.Equal(before, System.IO.File.ReadAllBytes(path));
            Assert.Equal(written, System.IO.File.GetLastWriteTimeUtc(path));
            // Each level-0 record becomes a child of the root named by its tag, in file order.
            Assert.Equal(new[] { "HEAD", "INDI", "INDI", "INDI", "FAM", "TRLR" }, root.Elements().Select(record => record.Name.LocalName));
            XElement john = root.Elements("INDI").First();
            // The @I1@ pointer becomes the identifier I1, without the @ signs.
            Assert.Equal("I1", (string)new _Element((object)john).Identifier);
            Assert.Equal("Johnny", john.Element("NAME").Element("NICK").Value);
            Assert.Equal("Lyon, France", john.Element("BIRT").Element("PLAC").Value);
            // Continuation lines are merged into their parent's text, CONT with a newline and CONC
            // on the same line, and none are left as elements.
            Assert.Equal("First line of a note\nsecond line of the note continued on the same line", john.Element("NOTE").Value);
            Assert.Empty(john.Descendants("CONT").Concat(john.Descendants("CONC")));
            // Pointers used as values keep their @ signs; only record identifiers lose them.
            Assert.Equal("@I3@", root.Element("FAM").Element("CHIL").Value);
        }

        [Fact]
        public void Persons_answer_identifier_name_sex_events_photos_and_note()
        {
            var persons = new Persons(new GedcomImport(Write(Sample)));
            // Only the INDI records become persons: 3 here.
            Assert.Equal(3, persons.Count);
            Person2 john = Person(persons, "I1"), mary = Person(persons, "I2");

            var name = (Galnoria.Gedcom.Name)john.Name;
            Assert.Equal(new[] { "John", "Paul", "Smith" }, new[] { name.First_Name, name.Middle_Name, name.Last_Name });
            Assert.Equal(new[] { "Johnny", "Smith" }, new[] { name.Nick_Name.String, ((Galnoria.Gedcom.Name)mary.Name).Married_Name.String });
            // The suffix is read from the NSFX line.
            var suffixed = (Person2)new Persons(new GedcomImport(Write("0 @I1@ INDI\n1 NAME John /Smith/\n2 NPFX Dr\n2 NSFX Jr\n0 TRLR\n"))).Single();
            Assert.Equal("Jr", ((Galnoria.Gedcom.Name)suffixed.Name).Suffix_Name.String);
            Assert.Equal("Smith", john.Last_Name);
            Assert.True(john.Be_Male && !john.Be_Female && mary.Be_Female);
            Assert.Equal(new DateTime(1950, 3, 12), john.Birth.Date.Value);
            Assert.Equal("Lyon, France", john.Birth_Place);
            // With no death event First is null and the person counts as alive.
            Assert.Null(john.Death.First);
            Assert.True(john.Be_Alive);
            Assert.Equal(new DateTime(2010, 1, 3), mary.Death.First.Value);
            Assert.Equal("Paris, France", mary.Death_Place);
            Assert.False(mary.Be_Alive);
            Assert.Equal("john.jpg", john.Photos.Single().Pretty_Name);
            Assert.Equal("john.jpg", john.Avatar.Pretty_Name);
            // A person without a photo has a null Avatar.
            Assert.Null(mary.Avatar);
            Assert.Equal("First line of a note\nsecond line of the note continued on the same line", john.Note.Content);
        }

        [Fact]
        public void Families_resolve_their_members_and_events_and_persons_know_their_families()
        {
            var file = Family_File();
            // ToDictionary throws on a repeated identifier; the keys are expected in file order.
            var families = new Families(file).Cast<Galnoria.Family.Family>().ToDictionary(family => (string)family.Identifier);
            Assert.Equal(new[] { "F1", "F2", "F3", "F4" }, families.Keys);

            Galnoria.Family.Family second = families["F2"];
            Assert.Equal("Louis", second.Husband.Name.First_Name);
            Assert.Equal("Sophie", second.Wife.Name.First_Name);
            Assert.Equal(new DateTime(1972, 7, 12), second.Parents.Marriage.Start.Value);
            // The marriage place is one of the marriage's Instances, picked by type.
            Assert.Equal("Paris", second.Parents.Marriage.Instances.OfType<Galnoria.Space.Place>().Single().String);
            Assert.True((bool)second.Parents.Have_Divorce);
            Assert.Equal(new DateTime(1980, 1, 1), second.Parents.Divorce.Value.Value);
            Assert.Equal("Paris", second.Parents.Divorce.Instances.Single().String);
            Assert.Equal(new[] { "Paul" }, Names(second.Children));
            Assert.False((bool)families["F3"].Parents.Have_Divorce);
            Assert.False(families["F3"].Partners.First().Have_Divorce);
            Assert.True((bool)second.Parents.Have(second.Wife));
            // The husband of two families is the same object, so persons are shared between the
            // families read from one file.
            Assert.Same(second.Husband, families["F3"].Husband);

            var louis = Person(new Persons(file), "P3");
            // Louis is in three families: as a child of his parents and as husband in two
            // marriages.
            Assert.Equal(3, louis.Families.Count());
        }

        [Fact]
        public void Kinship_and_age_answer_from_the_relations()
        {
            var sample = new Persons(new GedcomImport(Write(Sample)));
            Person2 anne = Person(sample, "I3"), john = Person(sample, "I1");
            Assert.Equal("John", anne.Father.Name.First_Name);
            Assert.Equal("Mary", anne.Mother.Name.First_Name);
            Assert.Equal(new[] { "Anne" }, Names(john.Daughters));
            Assert.Empty(john.Sons);
            // Age counts whole years: the reference day falls before the birthday in that year, so
            // the result is 49, not 50.
            Assert.Equal(49, john.Age(new Date("1 JAN 2000")).Value);
            Assert.Equal(new[] { 3, 12 }, new[] { john.Month, john.Day });

            var persons = new Persons(Family_File());
            Person2 louis = Person(persons, "P3"), paul = Person(persons, "P6"), lucie = Person(persons, "P9"), pierre = Person(persons, "P1");
            // Partners and wives come in the order of the marriages.
            Assert.Equal(new[] { "Sophie", "Julie" }, Names(louis.Partners));
            Assert.Equal(new[] { "Sophie", "Julie" }, Names(louis.Wives));
            Assert.Equal(new[] { "Paul", "Marc" }, Names(louis.Sons));
            Assert.Equal(new[] { "Louis" }, Names(persons.Cast<Person2>().Single(person => (string)person.Identifier == "P5").Husbands));
            Assert.Equal(new[] { "Claire" }, Names(louis.Siblings));
            Assert.Equal(new[] { "Claire" }, Names(louis._Siblings));
            Assert.Equal(new[] { "Claire" }, Names(louis.Sisters));
            Assert.Empty(paul.Siblings);
            // Paul shares only his father Louis with Marc, so Marc is a half-sibling and Paul has
            // no full siblings.
            Assert.Equal(new[] { "Marc" }, Names(paul.Half_Siblings));
            Assert.Equal(new[] { "Marc" }, Names(paul._Half_Siblings));
            Assert.Equal(new[] { "Louis", "Sophie" }, Names(paul._Parents));
            Assert.Equal(new[] { "Pierre", "Jeanne" }, Names(louis.Parents.Couple.Instances));
            // The father's father comes first, then the mother's father, with null when unknown:
            // Sophie has no father in the file.
            Assert.Equal(new[] { "Pierre", null }, Names(paul.Grand_Fathers));
            Assert.Equal(new[] { "Claire" }, Names(paul.Aunts));
            Assert.Equal(new[] { "Louis" }, Names(lucie.Uncles));
            // Lucie's mother Claire is Louis's sister, so Louis's sons are Lucie's cousins.
            Assert.Equal(new[] { "Paul", "Marc" }, Names(lucie.Cousins));
            Assert.Equal(new[] { "Paul", "Marc" }, Names(louis._Children));
            Assert.Equal(new[] { "Pierre", "Louis", "Paul", "Marc" }, Names(persons.Men));
            Assert.Equal(new[] { "Jeanne", "Claire", "Sophie", "Julie", "Lucie" }, Names(persons.Women));

            // Be_Alive at a date is false after death and before birth, and true in between.
            Assert.False((bool)pierre.Be_Alive(new Date("1 JAN 2000")));
            Assert.True((bool)pierre.Be_Alive(new Date("1 JAN 1950")));
            Assert.False((bool)paul.Be_Alive(new Date("1 JAN 1970")));
            Assert.True((bool)louis.Be_Alive(new Date("1 JAN 2000")));
            var families = new Families(Family_File()).Cast<Galnoria.Being.Family>();
            // Parents() flattens each family's couple in family order, so Louis appears once per
            // marriage and the family with only a mother adds just Claire.
            Assert.Equal(new[] { "Pierre", "Jeanne", "Louis", "Sophie", "Louis", "Julie", "Claire" }, Names(families.Parents()));
            Assert.Equal(70, pierre.Age(new Date("1 JAN 2010")).Value);
            Assert.Equal(new DateTime(1948, 1, 1), louis.Relative_Age.Birth.Value);
            Assert.Equal(new DateTime(1990, 8, 15), pierre.Relative_Age.Death.Value);
            Assert.True(paul.Age_Group.Be_Known);
        }

        [Fact]
        public void Persons_and_families_built_in_code_change_as_they_are_edited()
        {
            // A name built from first and last name has an empty middle name, not null.
            var john = new Person2("John", "Smith", new Date("12 MAR 1950"), gender.Male);
            var mary = new Person2("Mary", "Jones", new Date("1952"), gender.Female);
            var anne = new Person2("Anne", "Smith", new Date("5 JUN 1980"), gender.Female);
            var bob = new Person2("Bob", "Smith", new Date("1982"), gender.Male);
            Assert.Equal(new[] { "John", "", "Smith" }, new[] { john.Name.First_Name, john.Name.Middle_Name, john.Name.Last_Name });
            Assert.True(john.Be_Male);
            Assert.Equal(49, john.Age(new Date("1 JAN 2000")).Value);

            // Setting the birth place and then the birth date changes each part without clearing
            // the other.
            john.Born(new Galnoria.Space.Place("Lyon"));
            john.Born(new Date("1 JAN 1951"));
            Assert.Equal(new DateTime(1951, 1, 1), john.Birth.Date.Value);
            Assert.Equal("Lyon", john.Birth_Place);
            john.Set(gender.Female);
            Assert.True(john.Be_Female && !john.Be_Male);
            john.Set(gender.Male);
            // Photos are kept in the order added, whether from one name or from a list.
            john.Add("a.jpg");
            john.Add(new[] { "b.jpg" });
            Assert.Equal(new[] { "a.jpg", "b.jpg" }, john.Photos.Select(photo => photo.Pretty_Name));
            john.Set_Spouse(mary);
            Assert.Equal(new[] { "Mary" }, Names(john.Partners));

            // Parent sets the husband and Spouse the wife here; Child and Sibling both add to
            // Children; Start dates the marriage and End the divorce, so Have_Divorce stays false
            // until End.
            var family = new Galnoria.Family.Family();
            family.Parent(john);
            family.Spouse(mary);
            family.Child(anne);
            family.Sibling(bob);
            family.Start(new Date("20 JUN 1975"));
            Assert.False((bool)family.Parents.Have_Divorce);
            family.End(new Date("1 JAN 1990"));
            Assert.Same(john, family.Husband);
            Assert.Same(mary, family.Wife);
            Assert.Equal(new[] { "Anne", "Bob" }, Names(family.Children));
            Assert.Equal(new DateTime(1975, 6, 20), family.Parents.Marriage.Start.Value);
            Assert.Equal(new DateTime(1990, 1, 1), family.Parents.Divorce.Value.Value);

            // Each person is related to the family before kinship is read through it.
            foreach (Person2 person in new[] { john, mary, anne, bob }) person.Relate(family);
            Assert.Same(john, anne.Father);
            Assert.Equal(new[] { "Bob" }, Names(anne.Brothers));
            Assert.Equal(new[] { "Anne", "Bob" }, Names(mary.Children));

            var man = new Man(new Galnoria.Name("Adam", "Adams"), new Date("1 JAN 1899"));
            Assert.Equal("Adam Adams", (string)man.Name);
            Assert.Equal("Adams", man.Last_Name);
            Assert.True(man.Be_Male);
            // Born on the first day of a year and asked on the first day of the year 51 later, the
            // age is exactly 51.
            Assert.Equal(51, man.Age(new Date("1 JAN 1950")).Value);
            Assert.True(new Woman(new Galnoria.Name("Ada"), new Date("1901")).Be_Female);
            Assert.True(new Human(new Galnoria.Name("Eve", "Adams"), null, gender.Female).Be_Female);
            Assert.True(new Woman().Be_Female && new Man().Be_Male);
        }

        [Fact]
        public void Missing_dates_sex_and_people_answer_none()
        {
            var persons = new Persons(Family_File());
            Person2 sophie = Person(persons, "P5"), lucie = Person(persons, "P9");
            // With no birth, the date is null, the place empty, the age null and the age group
            // unknown, and the person still counts as alive.
            Assert.Null(sophie.Birth.Date);
            Assert.Equal("", sophie.Birth_Place);
            Assert.Null(sophie.Age());
            Assert.False((bool)sophie.Have_Birth);
            Assert.True(sophie.Be_Alive);
            Assert.False(sophie.Age_Group.Be_Known);
            Assert.Null(lucie.Father);
            Assert.Equal("Claire", lucie.Mother.Name.First_Name);
            Assert.Equal(new string[] { null, "Pierre" }, Names(lucie.Grand_Fathers));
            Assert.Empty(lucie.Fathers_In_Law);
            var alone = new Families(Family_File()).Cast<Galnoria.Family.Family>().Single(family => (string)family.Identifier == "F4");
            Assert.Null(alone.Husband);
            Assert.Null(alone.Parents.Marriage);
            Assert.False((bool)alone.Parents.Have_Divorce);

            // The husband pointer names an absent I9, so Kim gets no parents; the name has no
            // slashes, so the last name is null, and with no SEX line Kim is neither male nor
            // female.
            var file = new Persons(new GedcomImport(Write("0 HEAD\n0 @I1@ INDI\n1 NAME Kim\n0 @F1@ FAM\n1 HUSB @I9@\n1 CHIL @I1@\n0 TRLR\n")));
            var kim = (Person2)file.Single();
            Assert.Equal("Kim", kim.Name.First_Name);
            Assert.Null(kim.Last_Name);
            Assert.False(kim.Be_Male || kim.Be_Female);
            Assert.Empty(kim._Parents);
        }

        [Fact]
        public void Lines_keep_their_dots_and_continuations_keep_their_order()
        {
            XElement root = new GedcomImport(Write("0 @I1@ INDI\n1 NOTE a\n2 CONC b\n2 CONT c\n2 CONC  d\n2 CONT\n2 CONT e.\n1 OBJE\n2 FILE St.Louis/photo.v2.jpg\n0 TRLR\n")).Document.Value.Root;
            // CONC joins with no space, so a space appears only where the line gives one, as
            // before d; an empty CONT adds an empty line, and dots in values are kept.
            Assert.Equal("ab\nc d\n\ne.", root.Element("INDI").Element("NOTE").Value);
            Assert.Equal("St.Louis/photo.v2.jpg", root.Element("INDI").Element("OBJE").Element("FILE").Value);
        }

        [Fact]
        public void Age_groups_include_their_bounds_and_the_later_slice_wins()
        {
            // 12 is still Child and 13 already Youth; 65 is Senior, so bounds are inclusive and at
            // a shared bound the later group wins; 130 fits no group.
            Assert.IsType<Galnoria.Family.Child>(new Age_Group(new Integer(12)).Current);
            Assert.IsType<Youth>(new Age_Group(new Integer(13)).Current);
            Assert.IsType<Senior>(new Age_Group(new Integer(65)).Current);
            Assert.IsType<Unknown>(new Age_Group(new Integer(130)).Current);
            Assert.False(new Age_Group(new Integer(130)).Be_Known);
        }

        // Each person and family of a file as text: identifiers, names, sexes, events with their places, members.
        static string[] Summary(GedcomImport file)
        {
            // Fields are joined with | so a difference in any field shows in the compared string;
            // null-conditional access turns missing spouses, marriages and places into empty
            // fields.
            return new Persons(file).Cast<Person2>().Select(person => string.Join("|", person.Identifier, person.Name.First_Name, person.Name.Middle_Name, person.Name.Last_Name,
                    person.Be_Male, person.Be_Female, person.Birth.Date?.Value, person.Birth_Place, person.Death.First?.Value, person.Death_Place))
                .Concat(new Families(file).Cast<Galnoria.Family.Family>().Select(family => string.Join("|", family.Identifier, family.Husband?.Identifier, family.Wife?.Identifier,
                    family.Parents.Marriage?.Start?.Value, family.Parents.Marriage?.Instances.OfType<Galnoria.Space.Place>().FirstOrDefault()?.String, family.Parents.Divorce?.Value?.Value,
                    family.Parents.Divorce?.Instances.OfType<Galnoria.Space.Place>().FirstOrDefault()?.String, string.Join(",", family.Children.Select(child => child.Identifier)))))
                .ToArray();
        }

        [Fact]
        public void Export_writes_records_that_import_to_the_same_persons_and_families()
        {
            string sample = null;
            // Three inputs: the sample, the fixture, and a file with no HEAD or TRLR whose husband
            // pointer leads nowhere; the first output path is kept to check the sample's exact
            // lines.
            foreach (GedcomImport file in new[] { new GedcomImport(Write(Sample)), Family_File(), new GedcomImport(Write("0 @I1@ INDI\n1 NAME Kim\n0 @F1@ FAM\n1 HUSB @I9@\n1 CHIL @I1@\n")) })
            {
                // The target starts with other text, so the round trip only passes if Writer
                // replaces it rather than appending.
                string path = Write("text that the export replaces\n");
                new Writer(path, new Persons(file).Concat<IName>(new Families(file))).Close();
                Assert.Equal(Summary(file), Summary(new GedcomImport(path)));
                sample = sample ?? path;
            }
            string[] lines = System.IO.File.ReadAllLines(sample);
            // The name is written with the surname between slashes, and the marriage as MARR Y
            // followed by its date and place.
            Assert.Equal(new[] { "0 HEAD", "0 @I1@ INDI", "1 NAME John Paul /Smith/", "1 SEX M", "1 BIRT", "2 DATE 12 MAR 1950", "2 PLAC Lyon, France" }, lines.Take(7));
            Assert.Equal(new[] { "0 @F1@ FAM", "1 HUSB @I1@", "1 WIFE @I2@", "1 MARR Y", "2 DATE 20 JUN 1975", "2 PLAC Lyon, France", "1 CHIL @I3@", "0 TRLR" }, lines.Skip(lines.Length - 8));
        }

        [Fact]
        public void Records_made_in_code_take_an_identifier_of_the_template_once_and_are_pointed_at_by_it()
        {
            var john = new Person2("John", "Smith", new Date("12 MAR 1950"), gender.Male);
            var mary = new Person2("Mary", "Jones", new Date("1952"), gender.Female);
            var family = new Galnoria.Family.Family();
            family.Parent(john);
            family.Spouse(mary);
            family.Start(new Date("20 JUN 1975"));
            family.End(new Date("1 JAN 1990"));
            // An identifier is given on first read and then stays the same on later reads.
            string id = john.Identifier;
            Assert.Matches("^I[0-9]+$", id);
            Assert.Equal(id, (string)john.Identifier);

            string path = Write("");
            // The family is written before its members, yet the re-read family still finds its
            // husband by that identifier.
            new Writer(path, new IName[] { family, john, mary }).Close();
            var read = new Families(new GedcomImport(path)).Cast<Galnoria.Family.Family>().Single();
            Assert.Equal(new[] { (string)family.Identifier, id, "Mary" }, new[] { (string)read.Identifier, (string)read.Husband.Identifier, read.Wife.Name.First_Name });
            Assert.Equal(new DateTime(1990, 1, 1), read.Parents.Divorce.Value.Value);
        }

        [Fact]
        public void A_missing_file_is_not_created()
        {
            string path = Path.Combine(Path.GetTempPath(), "galnoria-missing-" + System.Guid.NewGuid().ToString("N") + ".ged");
            // The constructor throws for a missing file and must not leave a new file behind.
            Assert.Throws<FileNotFoundException>(() => new GedcomImport(path));
            Assert.False(System.IO.File.Exists(path));
        }
    }
}
