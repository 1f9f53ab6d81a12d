/*
 * Checks the person filters and the settings wrapper. Each filter test loads persons from a GEDCOM
 * file through Persons and GedcomImport, picks one by identifier, and asks Normal, Shallow or Deep
 * whether a term matches. The settings test works on the shared Properties.Settings.Default and
 * resets it before and after.
 */
using System;
using System.IO;
using System.Linq;
using Galnoria.Family;
using GedcomImport = Galnoria.Gedcom.GedcomImport;
using Microsoft.FamilyShow;
using Xunit;

namespace Galnoria.Tests
{
    public class FamilyShowTests
    {
        static Person2 Person(string id, params string[] file)
        {
            // The path starts three folders above the run's base directory, and the given parts
            // are appended to it in order.
            var persons = new Persons(new GedcomImport(Path.Combine(new[] { AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".." }.Concat(file).ToArray())));
            // Single throws when no person, or more than one person, has the identifier, so a
            // wrong id fails the test here.
            return persons.Cast<Person2>().Single(person => (string)person.Identifier == id);
        }

        [Fact]
        public void Filters_match_the_term_on_the_name_then_the_years_and_age_then_the_places()
        {
            Person2 john = Person("I1", "..", "example", "sample.ged");
            Assert.True(new Normal(john, "John").Matching);
            Assert.True(new Normal(john, "Paul Smith").Matching);
            Assert.False(new Normal(john, "Jones").Matching);
            Assert.False(new Normal(john, "1950").Matching);
            Assert.True(new Shallow(john, "1950").Matching);
            Assert.True(new Shallow(john, "Smith").Matching);
            Assert.False(new Shallow(john, "Lyon").Matching);
            Assert.True(new Deep(john, "Lyon").Matching);
            Assert.True(new Deep(john, "1950").Matching);
            Assert.False(new Deep(john, "Paris").Matching);
        }

        [Fact]
        public void Filters_read_death_years_ages_at_death_and_birthdays_and_pass_over_missing_dates()
        {
            Person2 pierre = Person("P1", "data", "family.ged"), sophie = Person("P5", "data", "family.ged");
            Assert.True(new Normal(sophie, "Sophie Bernard").Matching);
            Assert.True(new Shallow(pierre, "1990").Matching);
            // Shallow matches "70" but not "71", so an age is compared as a whole number.
            Assert.True(new Shallow(pierre, "70").Matching);
            Assert.False(new Shallow(pierre, "71").Matching);
            Assert.True(new Deep(pierre, "2").Matching);
            Assert.False(new Deep(pierre, "3").Matching);
            Assert.True(new Deep(pierre, "Nantes").Matching);
            Assert.False(new Deep(sophie, "1950").Matching);
            Assert.False(new Deep(sophie, "2").Matching);
        }

        [Fact]
        public void Settings_store_a_skin_name_that_other_settings_read_back()
        {
            // Default is one synchronized instance shared by the whole process, so the Reset calls
            // keep this test's values from reaching other tests.
            var stored = Microsoft.FamilyShow.Properties.Settings.Default;
            stored.Reset();
            try
            {
                stored.DontShowOldVersionMessage = true;
                var settings = new Settings();
                var other = new Settings();
                Assert.True(other.Show_Old);
                Assert.False(other.Have_Skin);

                settings.Save("Black");
                // other sees the skin that settings saved, so the two wrappers read the same store
                // rather than a copy.
                Assert.True(other.Have_Skin);
                // A freshly built Properties.Settings reads "Black", so Save must persist the
                // value and not just set it in memory.
                Assert.Equal("Black", new Microsoft.FamilyShow.Properties.Settings().Skin);
            }
            finally
            {
                stored.Reset();
            }
        }
    }
}
