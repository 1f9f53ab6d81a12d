/*
 * Checks the time types: reading dates from text, years and XML elements, strict ordering, periods
 * and their lengths, birthdays, relation status, contracts and events, contact values, ages and
 * earliest years. Each date is built either with On from exact numbers or from a GEDCOM-style text
 * such as "12 MAR 1950".
 */
using System;
using System.Xml.Linq;
using Galnoria.Contact;
using Galnoria.Thing;
using Galnoria.Time;
using Xunit;
using Life = Galnoria.Being.Life;
using Marriage = Galnoria.Being.Marriage;
using Marriage_Relation = Galnoria.Being.Marriage_Relation;
using Woman = Galnoria.Being.Woman;

namespace Galnoria.Tests
{
    public class TimeTests
    {
        /// <summary>
        /// Builds a date from exact numbers, avoiding text parsing.
        /// </summary>
        static Date On(int year, int month, int day) { return new Date(new DateTime(year, month, day)); }

        [Fact]
        public void Dates_read_text_years_and_elements_and_compare_in_order()
        {
            var date = new Date("12 MAR 1950");
            Assert.Equal(new[] { 1950, 3, 12 }, new[] { date.Year.Value, date.Month.Value, date.Day.Value });
            Assert.True(date.Be_Before(new Date("1960")));
            Assert.False(date.Be_After(new Date("1960")));
            // A year alone reads as 1 January, so this spans 1950-01-01 to 1960-01-01: 3650 days
            // plus the leap days of 1952 and 1956, 3652.
            Assert.Equal(3652, (new Date("1960") - new Date("1950")).Value);
            Assert.Equal(new DateTime(1950, 1, 1), new Date(new Year(1950)).Value);
            Assert.Equal(new DateTime(1950, 3, 12), new Date(new _Element((object)XElement.Parse("<DATE>12 MAR 1950</DATE>"))).Value);
        }

        [Fact]
        public void Period_contains_its_inner_dates_and_counts_years()
        {
            var period = new Period(On(1950, 3, 12), On(2000, 6, 1));
            Assert.True(period.Be_In(new Date("1975")));
            Assert.False(period.Be_In(new Date("2001")));
            Assert.Equal(50, period.Years.Value);
            // 1950-03-12 to 2000-03-12 is 50×365 plus 13 leap days, 18263, and 81 more days to
            // June 1 give 18344.
            Assert.Equal(18344, period.Length.Value);
        }

        [Fact]
        public void Birthday_matches_month_and_day_only()
        {
            var birthday = On(1950, 3, 12).Birthday;
            Assert.True(birthday.Be(new Month("3"), new Day("12")));
            Assert.False(birthday.Be(new Month("3"), new Day("13")));
        }

        [Fact]
        public void Relation_status_places_a_date_against_its_period()
        {
            var relation = new Marriage_Relation(new Woman(), On(2000, 1, 1), On(2010, 1, 1));
            // Inside the period reads as Present, after its end as Past, and before its start as
            // Future.
            Assert.Equal(time.Present, relation.Status(On(2005, 1, 1)));
            Assert.Equal(time.Past, relation.Status(On(2020, 1, 1)));
            Assert.Equal(time.Future, relation.Status(On(1990, 1, 1)));
        }

        [Fact]
        public void Contract_is_live_between_start_and_end_and_events_pass()
        {
            Assert.True(new Contract(new Date("2000")).Be_Live);
            // A contract with an end date in the past is no longer live; an end date still to
            // come, as in 2990 below, keeps it live.
            Assert.False(new Contract(new Date("2000"), new Date("2010")).Be_Live);
            Assert.True(new Event(new Date("2000")).Be_Passed(new Date("2010")));
            Assert.False(new Event(new Date("2000")).Be_Passed(new Date("1990")));
        }

        [Fact]
        public void Contacts_keep_a_subscription_date_and_a_phone_number()
        {
            Assert.Equal(new DateTime(2020, 5, 1), new Subscription("1 MAY 2020").Value);
            // The value is a long, so the leading zero of the number is not kept.
            Assert.Equal(123456789L, new Fax("0123456789").Value);
        }

        [Fact]
        public void Age_counts_whole_years_with_leap_days_and_stops_at_death()
        {
            var life = new Life(On(1950, 3, 12), On(2000, 6, 1));
            // Age counts whole years: one day before the 50th birthday it is still 49.
            Assert.Equal(49, life.Age(On(2000, 3, 11)).Value);
            Assert.Equal(50, life.Age(On(2000, 3, 12)).Value);
            // After death in June 2000 the age stays at 50, and before birth it is 0.
            Assert.Equal(50, life.Age(On(2010, 1, 1)).Value);
            Assert.Equal(0, life.Age(On(1940, 1, 1)).Value);
            Assert.True((bool)life.Be_Alive(On(1975, 1, 1)));
            Assert.False((bool)life.Be_Alive(On(2010, 1, 1)));

            DateTime today = DateTime.Today;
            // Computes the expected age the same way for today: the years elapsed, less one when
            // this year's March 12 is still to come.
            int expected = today.Year - 1950 - (today < new DateTime(today.Year, 3, 12) ? 1 : 0);
            // A null death, or no death given at all, means an open life, and Age() with no
            // argument counts up to today.
            Assert.Equal(expected, new Life(On(1950, 3, 12), null).Age().Value);
            Assert.Equal(expected, new Life(On(1950, 3, 12)).Age().Value);
        }

        [Fact]
        public void Comparisons_are_strict_and_periods_are_put_in_order()
        {
            // Equal dates are neither before nor after each other.
            Assert.False(On(2000, 1, 1).Be_Before(On(2000, 1, 1)));
            Assert.False(On(2000, 1, 1).Be_After(On(2000, 1, 1)));

            var reversed = new Period(On(2000, 6, 1), On(1950, 3, 12));
            // The two dates of a reversed period are swapped, so Start is the earlier one.
            Assert.Equal(new DateTime(1950, 3, 12), reversed.Start.Value);
            Assert.True(reversed.Be_In(new Date("1975")));
            // Be_In is strict, so the start date itself is not inside the period.
            Assert.False(reversed.Be_In(On(1950, 3, 12)));
            // A period given only one date reports Be_Error.
            Assert.True(new Period(On(1950, 3, 12)).Be_Error);
        }

        [Fact]
        public void Birthday_does_not_match_on_parts_of_numbers()
        {
            // Day 2 is not day 12, and month 11 is not month 1, so the parts are compared as whole
            // numbers and not as text.
            Assert.False(On(1950, 3, 2).Birthday.Be(new Month("3"), new Day("12")));
            Assert.False(On(1950, 11, 12).Birthday.Be(new Month("1"), new Day("12")));
        }

        [Fact]
        public void Contracts_not_yet_started_or_ended_and_the_divorce_they_report()
        {
            Assert.False(new Contract(new Date("2990")).Be_Live);
            Assert.True(new Contract(new Date("2000"), new Date("2990")).Be_Live);
            // A marriage has no divorce until one is Set.
            Assert.Null(new Marriage(new Date("2000")).Divorce);

            var marriage = new Marriage(new Date("2000"));
            marriage.Set(new Galnoria.Being.Divorce(new Date("2010")));
            Assert.Equal(new DateTime(2010, 1, 1), marriage.Divorce.Value.Value);
        }

        [Fact]
        public void Years_gives_the_earliest_year_of_dates()
        {
            // Minimum gives the smallest year whatever the order of the dates.
            Assert.Equal(1930, new Years(new[] { new Date("1950"), new Date("1930"), new Date("1975") }).Minimum.Value);
        }
    }
}
