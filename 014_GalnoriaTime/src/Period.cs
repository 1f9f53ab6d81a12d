using System;
using Galnoria.Ontology;

namespace Galnoria.Time
{
	/*
	 * Time couples period datum
	 * 
	 * * start to end
	 * * origin duration
	 * * when what : event to event .. including such time ranges
	 */
	public class Period:Interval<Date>, IComplement
  {
    /// <summary>
    /// Both comparisons are strict, so a date equal to either bound is not in, and an incomplete
    /// period contains nothing.
    /// </summary>
    public override bool Be_In(Date compare)
    {
      return this.Be_Complete && compare.Be_After(this.Start) && compare.Be_Before(this.End);
    }
    
    protected Integer Year(Date compare)
    {
      // Gives zero when the first test fails, the full span when the second passes, and otherwise
      // (an open period included) the years from Start to compare.
      return compare.Be_After(this.Start)? (this.Be_Complete && compare.Be_After(this.End)? this.Years : new Period(this.Start, compare).Years) : new Integer(0);
    }
    
    public Integer Years
    {
      get
      {
        return this.Yearlise(this.Days);
      }
    }
    
    public Integer Days
    {
      get
      {
        // Date's subtraction takes the first operand minus the second.
        return this.End - this.Start;
      }
    }

    protected Date Now
    {
      get
      {
        // A fresh Date is made on each read, so the value moves with the clock.
        return new Date();
      }
    }

    /// <summary>
    /// Started once Start is past, ended once End is past; an open period never ends.
    /// </summary>
    public override bool Be_Started
    {
      get
      {
        return base.Be_Started && this.Start.Be_Before(this.Now);
      }
    }

    public override bool Be_Ended
    {
      get
      {
        return base.Be_Ended && this.End.Be_Before(this.Now);
      }
    }

    public override Integer Length
    {
      get
      {
        return this.Days;
      }
    }

    protected override Template Template
    {
      get
      {
        return new Template(
          new Template("from"),
          new Template("to")
        );
      }
    }

    public complement Nature
    {
      get
      {
        return complement.Time;
      }
    }

    public Period(Date start, Date end):base(start, end)
    {
    }
    
    public Period(Date unique):base(unique)
    {
    }
    
    public Period(TimeSpan span):this(span.ToString())
    {
    }
    
    public Period(string filter):base(filter)
    {
    }
    
		#region operational

    protected override void Prepare()
    {
      // The base preparation runs first so Start and End are set before they are compared and
      // swapped.
      base.Prepare();

      if (this.Be_Complete && this.Start.Be_After(this.End))
        this.Switch(this.Start, this.End);
    }

    /// <summary>
    /// Whole years from Start, leap years included: 730 days from 2000-01-01 gives 1.
    /// </summary>
    private Integer Yearlise(Integer days)
    {
      DateTime start = this.Start.Value, end = start.AddDays(days.Value);
      int years = end.Year - start.Year;
      return new Integer(end < start.AddYears(years)? years - 1 : years);
    }
		
		#endregion
  }
}
