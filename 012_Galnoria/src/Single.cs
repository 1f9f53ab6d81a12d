/*
 * A Numeric of float with range checks and comparisons against a raw float.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows;
using System.Windows.Forms;
using Map=System.Collections.Generic.Dictionary<Galnoria.Name,Galnoria.ISkill>;

namespace Galnoria
{
   public class Single:Numeric<float>
   {
      #region Be

      public override bool Be_Error
      {
         get
         {
            // Out of range when below Minimum or above Maximum; both bounds count as valid.
            bool answer=Value<Minimum || Value>Maximum;
            return answer;
         }
      }

      public override bool Be(float origin)
      {
         // Exact floating equality, so values off by rounding do not match.
         bool answer=Value==origin;
         return answer;
      }

      public override bool Be_Inferior(float origin)
      {
         // True when origin is below the value: Value 15 with origin 12 gives true, with 21 false.
         bool answer=origin<Value;
         return answer;
      }

      public override bool Be_Superior(float origin)
      {
         bool answer=origin>Value;
         return answer;
      }
      
      #endregion
 
      #region Constructors

      public Single(){}

      /// <summary>
      /// float.Parse reads with the current culture and throws on text it cannot parse.
      /// </summary>
      public Single(string source):base(float.Parse(source))
      {
         
      }

      public Single(float var):base(var)
      {
          
      }

      public Single(Name source):this(source.ToString()){}

      public Single(byte value):base((float)value)
      {
      }

      public Single(float min,float value,float max)
         :base(min,value,max)
      {

      }

      #endregion

      public static implicit operator Single(float num)
      {
         Single result=new Single(num);
         return result;
      }
    
      
   }
}
