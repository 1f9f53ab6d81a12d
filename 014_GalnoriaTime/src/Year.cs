using System;
using Galnoria.Core;

namespace Galnoria.Time
{
  /* 
   * Time couples year int
   * 
   * int, format to preserve initial issue
   */ 
  public class Year:Integer
  {
    protected override string Format
    {
      get
      {
        return "YY";
      }
    }

    /// <summary>
    /// Years are capped at 2999 by the base bound.
    /// </summary>
    public Year(int year):base(1, year, 2999)
    {
    }
    
    /// <summary>
    /// The cast truncates toward zero, so 2023.9 becomes 2023.
    /// </summary>
    public Year(double year):base(1, (int)year, 2999)
    {
    }
    
    public Year(DateTime date):this(date.Year)
    {
    }
    
    public Year(string year):base(year)
    {
    }
  }
}
