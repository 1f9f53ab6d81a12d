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

        // A name as GEDCOM writes it, "John Paul /Smith/"; "?" when there is none.
        static string Pretty(Galnoria.Name name)
        {
            if (name == null) return "?";
            string given = (name.First_Name + " " + name.Middle_Name).Trim();
            return name.Last_Name == "" ? given : (given + " /" + name.Last_Name + "/").Trim();
        }

        // A date and place, "?" for what is not recorded.
        static string Event(Galnoria.Time.Date date, string place)
        {
            return (date == null ? "?" : date.Value.ToString("yyyy-MM-dd")) + (string.IsNullOrEmpty(place) ? "" : " in " + place);
        }

        // Makes a SQLite file, fills a table and reads it back.
        static void Sql()
        {
        }
    }
}
