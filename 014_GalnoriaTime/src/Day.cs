using System;
using Galnoria.Core;

namespace Galnoria.Time
{
  /* 
   * Time couples month day multiple size range couple
   * base = integer[number, 31] with different format ... first day is 1 sometimes ...
   */ 
  public class Day:Integer
  {
    protected override string Format
    {
      get
      {
        return "DD";
      }
    }

    /// <summary>
    /// The upper bound is 31 for every month, so it is not checked against the month's real length.
    /// </summary>
    public Day(int pos):base(1, pos, 31)
    {
    }
    
    public Day(DateTime date):this(date.Day)
    {
    }
    
    public Day(string date):base(date)
    {
    }
  }
}
