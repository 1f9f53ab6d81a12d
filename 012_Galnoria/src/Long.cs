/*
 * A Numeric of long with range checks and comparisons against a raw long.
 */
using System.Collections.Generic;
using System.Resources;
using System.Windows;
using System.Windows.Forms;
using Map=System.Collections.Generic.Dictionary<Galnoria.Name,Galnoria.ISkill>;

namespace Galnoria
{
   public class Long:Numeric<long>
   {
      #region Be

      public override bool Be_Error
      {
         get
         {
            // Out of range when below Minimum or above Maximum; the bounds themselves are valid.
            bool answer=Value<Minimum || Value>Maximum;
            return answer;
         }
      }

      public override bool Be(long origin)
      {
         bool answer=Value==origin;
         return answer;
      }

      public override bool Be_Inferior(long origin)
      {
         // True when origin is below the value: Value 15 with origin 12 gives true.
         bool answer=origin<Value;
         return answer;
      }

      public override bool Be_Superior(long origin)
      {
         // True when origin is above the value: Value 9 with origin 12 gives true, with origin 2
         // false.
         bool answer=origin>Value;
         return answer;
      }
      
      #endregion
    
      #region Constructors

      public Long(){}

      /// <summary>
      /// long.Parse throws on text that is not a number or does not fit in a long.
      /// </summary>
      public Long(string source):base(long.Parse(source))
      {
         
      }

      public Long(long var):base(var)
      {
          
      }

      public Long(Name source):this(source.ToString()){}

      public Long(byte value):base((long)value)
      {
      }

      public Long(long min,long value,long max)
         :base(min,value,max)
      {

      }

      #endregion

      public static implicit operator Long(long num)
      {
         Long result=new Long(num);
         return result;
      }
      
   }
}
