/*
 * Keeps a month and a day as a pair through Couple, without any year. Be compares a given month
 * and day with the stored ones.
 */
using System;
using Galnoria.Core;

namespace Galnoria.Time
{
  public class Birthday : Couple<Month, Day, Integer>
  {
    // Get
    public Month Month
    {
      get
      {
        return this.First;
      }
    }
    
    public Day Day
    {
      get
      {
        return this.Second;
      }
    }

    public bool Be(Month month, Day day)
    {
      // Both parts must match, and each check runs on the argument against the stored part.
      return month.Be(this.Month) && day.Be(this.Day);
    }

    // Constructor
    public Birthday(DateTime date):this(new Month(date), new Day(date))
    {
    }

    public Birthday(Month month, Day day):base(month, day)
    {
    }
  }
}
