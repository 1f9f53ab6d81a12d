/*
 * Collects the Year of each given date, or a given year plus a date's year, and finds the smallest
 * of them through Minimum.
 */
using System.Collections.Generic;
using System.Linq;
using Galnoria.Core;

namespace Galnoria.Time
{
  /* 
   * Multiplicity class dates group
   * 
   * time enumeration date
   * 
   * => year oriented
   */
  public class Years:Enumeration<Year>
  {
    #region Get
    public Year Minimum
    {
      get
      {
        return this.Minimum_Part();
      }
    }
    #endregion
    
    #region Constructor
    public Years(IEnumerable<Date> dates):base(dates.Select(date => date.Year))
    {
    }

    public Years(Year y1, Date d2):base(y1, d2.Year)
    {
    }
    #endregion

    #region utilitaries
    private Year Minimum_Part()
    {
      // The scan starts from the current year, so if the collection is empty or every year in it
      // is this year or later, the result is this year.
      Year _result = new Now().Year;
      
      foreach(Year _value in this.Instances)
        if (_value.Value < _result.Value) _result = _value;
      
      return _result;
    }
    #endregion
  }
}
