/*
 * Time wraps a DateTime as a Numeric, and a parsed string gets bounds from DateTime.MinValue to
 * DateTime.MaxValue. Date adds ordering tests, a whole-day difference, and year, month, day and
 * birthday parts that are built fresh from Value on each access. Now is a Date set to the clock at
 * construction and does not move afterwards.
 */
using System;
using Galnoria.Core;

namespace Galnoria.Time
{
  public class Time:Numeric<DateTime>
  {
    public override bool Be_Inferior(DateTime origin)
    {
      // Inferior holds when origin is earlier than this value, meaning this value is the later
      // one.
      return origin < this.Value;  
    }

    public override bool Be_Superior(DateTime origin)
    {
      return origin > this.Value;
    }
		
		#region special
		
		/// <summary>
		/// True when this value lies strictly earlier than origin, i.e. origin is superior.
		/// </summary>
		protected bool Be_Before(DateTime origin)
		{
			return this.Be_Superior(origin);
		}
		
		/// <summary>
		/// True when origin is earlier than this value.
		/// </summary>
		protected bool Be_After(DateTime origin)
		{
			return this.Be_Inferior(origin);
		}
		
		#endregion
		
    #region Get
    protected DateTime Origin
    {
      get
      {
        // Reads the clock again on every access.
        return DateTime.Now;
      }
    }
    #endregion
    
    #region Constructor
    public Time(string source):base(DateTime.MinValue, DateTime.Parse(source), DateTime.MaxValue)
    {
    }
    
    public Time(_Element element):base(element)
    {
    }
    
    public Time(DateTime source):base(source)
    {
    }
    #endregion
  }

	#region operational
	
	public class Date:Time
  {
		#region operational
		
		public bool Be_Before(Date origin)
		{
			return base.Be_Before(origin.Value);
		}
		
		public bool Be_After(Date origin)
		{
			return base.Be_After(origin.Value);
		}
		
		/// <summary>
		/// The difference is first minus second, in whole days.
		/// </summary>
		public static Integer operator -(Date first, Date second)
    {
			// The cast truncates toward zero, so 36 hours gives 1 and minus 36 hours gives -1.
			return new Integer((int)(first.Value - second.Value).TotalDays);
    }
		
		#endregion

    // Get
    public Year Year
    {
      get
      {
        return new Year(this.Value);
      }
    }
    
    public Month Month
    {
      get
      {
        return new Month(this.Value);
      }
    }
    
    public Day Day
    {
      get
      {
        return new Day(this.Value);
      }
    }
		
		public Birthday Birthday
    {
      get
      {
        return new Birthday(this.Value);
      }
    }

    // Constructor
    public Date():base(DateTime.Now)
    {
      
    }
    
    /// <summary>
    /// A four-character string is taken as a year: "1999" becomes "1/1/1999". DateTime.Parse then
    /// reads it using the current culture.
    /// </summary>
    public Date(string source):base(source.Length == 4?"1/1/" + source:source)
    {
    }

    public Date(_Element element):this(element.Value)
    {
    }

    public Date(DateTime source):base(source)
    {
    }

    public Date(DateTime? source):base(source.ToString())
    {
    }

    /// <summary>
    /// Uses the year's int value as January 1 of that year.
    /// </summary>
    public Date(Year source):base(new DateTime(source.Value, 1, 1))
    {
    }
  }

  public class Now:Date
  {
    // Constructor
    public Now():base(DateTime.Now)
    {
      
    }
  }
	
	#endregion
}
