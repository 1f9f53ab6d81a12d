using System;
using Galnoria.Core;

namespace Galnoria.Time
{
  /*
   * base = integer[number, 12] with different format ... first month is 1 sometimes ...
   */ 
  public class Month:Integer
  {
    protected override string Format
    {
      get
      {
        return "MMMM";
      }
    }

    /// <summary>
    /// Upper bound 12, and DateTime.Month supplies the value, so January is 1.
    /// </summary>
    public Month(int pos):base(1, pos, 12)
    {
    }
    
    public Month(DateTime date):this(date.Month)
    {
    }
    
    public Month(string date):base(date)
    {
    }
  }
}
