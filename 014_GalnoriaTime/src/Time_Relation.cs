/*
 * A relation whose first part is a Period. Begin and End come from that period, and Status places
 * a date before, inside or after it.
 */
using Galnoria.Concept;
using Galnoria.Core;
using Galnoria.Ontology;

namespace Galnoria.Time
{
  public abstract class Time_Relation<concept>:Relation<concept> where concept:IConcept
  {
    #region Get
    protected Period Period
    {
      get
      {
        // The cast fails unless the first part is a Period, and the four-argument constructor is
        // the one here that passes one.
        return (Period)this.First_Part;
      }
    }
    
    protected Date Begin
    {
      get
      {
        return this.Period.Start;
      }
    }
    
    protected Date End
    {
      get
      {
        return this.Period.End;
      }
    }
    #endregion
    
    #region Public part
    public time Status(Date test)
    {
      return this.Test(test);
    }
    #endregion

    #region Constructors
    public Time_Relation()
    {
    }
    
    public Time_Relation(string name, concept second):base(name, second)
    {
    }
    
    public Time_Relation(concept second):base(second)
    {
    }
    
    public Time_Relation(string name, concept second, Date start, Date end):base(name, second, new Period(start, end))
    {
    }
    #endregion

    #region utilitaries
    private time Test(Date test)
    {
      // Both tests are strict, so a date equal to Begin or End counts as Present. A date before
      // Begin means the relation is still to come.
      if (test.Be_Before(this.Begin))
        return time.Future;
      else if (test.Be_After(this.End))
        return time.Past;
      else
        return time.Present;
    }
    #endregion
  }
}
