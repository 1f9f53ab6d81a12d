/*
 * A Numeric of double with range checks and comparisons against a raw double.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows;
using System.Windows.Forms;
using Map=System.Collections.Generic.Dictionary<Galnoria.Name,Galnoria.ISkill>;

namespace Galnoria
{
   public class Double:Numeric<double>
   {

      #region Be

      public override bool Be_Error
      {
         get
         {
            // Out of range when below Minimum or above Maximum; both bounds themselves count as
            // valid.
            bool answer=Value<Minimum || Value>Maximum;
            return answer;
         }
      }

      public override bool Be(double origin)
      {
         // Exact floating equality, so values differing only by rounding, such as 0.1+0.2 and 0.3,
         // do not match.
         bool answer=Value==origin;
         return answer;
      }

      public override bool Be_Inferior(double origin)
      {
         // True when origin lies below the value: with Value 15, origin 12 gives true and 21 gives
         // false.
         bool answer=origin<Value;
         return answer;
      }

      public override bool Be_Superior(double origin)
      {
         bool answer=origin>Value;
         return answer;
      }
      
      #endregion
 
      #region Constructors

      public Double(){}

      /// <summary>
      /// double.Parse reads with the current culture and throws on text it cannot parse.
      /// </summary>
      public Double(string source):base(double.Parse(source))
      {
         
      }

      public Double(double var):base(var)
      {
          
      }

      public Double(Name source):this(source.ToString()){}

      public Double(byte value):base((double)value)
      {
      }
    
      public Double(double min,double value,double max)
         :base(min,value,max)
      {
      }

      #endregion

      public static implicit operator Double(double num)
      {
         Double result=new Double(num);
         return result;
      }
      
     
   }
}
