using System;
using System.Linq;

namespace Galnoria.Example
{
    // The README's example: the library's jobs called the way a program calls them.
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0) Gedcom(args[0]);
            if (args.Length > 0) Gedcom(Export(args[0]));
            Sql();
        }

        // Prints each person and family of a GEDCOM file.
        static void Gedcom(string path)
        {
            var file = new Galnoria.Gedcom.GedcomImport(path);
            foreach (Galnoria.Family.Person2 person in new Galnoria.Family.Persons(file))
                Console.WriteLine("{0} {1}, {2}, born {3}, died {4}", person.Identifier, Pretty(person.Name),
                    person.Be_Male ? "male" : person.Be_Female ? "female" : "sex unknown",
                    Event(person.Birth.Date, person.Birth_Place), Event(person.Death.First, person.Death_Place));
            foreach (Galnoria.Family.Family family in new Galnoria.Family.Families(file))
            {
                Galnoria.Being.Marriage marriage = family.Parents.Marriage;
                Console.WriteLine("{0} {1} + {2}, married {3}{4}, children: {5}", family.Identifier, Pretty(family.Husband?.Name), Pretty(family.Wife?.Name),
                    Event(marriage?.Start, marriage?.Instances.OfType<Galnoria.Space.Place>().FirstOrDefault()?.ToString()),
                    family.Parents.Have_Divorce ? ", divorced " + Event(family.Parents.Divorce.Value, family.Parents.Divorce.Instances.FirstOrDefault()?.ToString()) : "",
                    string.Join(", ", family.Children.Select(child => Pretty(child.Name))));
            }
        }

        // Writes the persons and families of a GEDCOM file back out to a new file, and gives its path.
        static string Export(string path)
        {
            var file = new Galnoria.Gedcom.GedcomImport(path);
            string copy = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "galnoria-example.ged");
            new Galnoria.Gedcom.Writer(copy, new Galnoria.Family.Persons(file).Concat<IName>(new Galnoria.Family.Families(file))).Close();
            Console.WriteLine("Written to " + copy + ", which reads back as:");
            return copy;
        }

        // A name as its NAME line writes it, "John Paul /Smith/"; "?" when there is none.
        static string Pretty(Galnoria.Name name)
        {
            return (name as Galnoria.Gedcom.Name)?.Pretty ?? "?";
        }

        // A date and place, "?" for what is not recorded.
        static string Event(Galnoria.Time.Date date, string place)
        {
            return (date == null ? "?" : date.Value.ToString("yyyy-MM-dd")) + (string.IsNullOrEmpty(place) ? "" : " in " + place);
        }

        // Makes a SQLite file, fills a table and reads it back.
        static void Sql()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "galnoria-example.db");
            System.IO.File.Delete(path);
            using (var connection = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + path))
            {
                connection.Open();
                var create = connection.CreateCommand();
                create.CommandText = "create table [Item] " + new Galnoria.Object.Columns<Item>(new[] { new System.Data.DataColumn("Label"), new System.Data.DataColumn("Planned"), new System.Data.DataColumn("Done") });
                create.ExecuteNonQuery();
                foreach (var row in new[] { new[] { "a", "7", "10" }, new[] { "b", "5", "5" }, new[] { "c", "3", "1" } })
                {
                    var insert = connection.CreateCommand();
                    insert.CommandText = "insert into [Item] " + new Pattern<Name>((Name)"@Label, @Planned, @Done", new Galnoria.Object.Value_Pattern());
                    insert.Parameters.AddWithValue("@Label", row[0]); insert.Parameters.AddWithValue("@Planned", row[1]); insert.Parameters.AddWithValue("@Done", row[2]);
                    insert.ExecuteNonQuery();
                }
                foreach (Item item in new Galnoria.Object.All<Item>(connection).Instances)
                    Console.WriteLine(item.Label + ": planned " + item.Planned + ", done " + item.Done);
                // The same rows as a table, with the difference Done - Planned in a column "Ecart".
                var table = new Galnoria.Object.Ole(new Order(new Verb(verb.Select), new Complement[] { new Complement(Statics.All), new From("Item") }), connection).DataTable;
                new Galnoria.Object.Ecart(table.Rows, new Galnoria.Object.Property(typeof(Item).GetProperty("Planned")), new Galnoria.Object.Property(typeof(Item).GetProperty("Done")));
                foreach (System.Data.DataRow row in table.Rows) Console.WriteLine(row["Label"] + ": ecart " + row["Ecart"]);
            }
        }

        // A row of the table [Item]: one property per column.
        public class Item : Concept<string>
        {
            public string Label { get; set; }
            public string Planned { get; set; }
            public string Done { get; set; }
        }
    }
}
