/*
 * Holds a start date and an end date as two Time values.
 */
using System;
using Galnoria.Core;

namespace Galnoria.Time
{
  public class Span:Pair<Time>
  { 
    public Span(Date start, Date end):base(start, end)
    {
    }
  }
}
