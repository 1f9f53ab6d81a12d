using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using Map=System.Collections.Generic.Dictionary<Galnoria.Name,Galnoria.ISkill>;

namespace Galnoria
{
   /// <summary>
   /// The Integer class represent a integer 
   /// </summary>
   public class Integer:Numeric<int>
   {
      #region Attributes

      /// <summary>
      /// Receives the TryParse output. It is an instance field, so each call overwrites it.
      /// </summary>
      int Result;

      #endregion
    
      #region Be

      public override bool Be_Error
      {
         get
         {
            // The bounds are inclusive. With Minimum 0 and Maximum 10, a value of 10 is not an
            // error and 11 is.
            bool answer=Value<Minimum || Value>Maximum;
            return answer;
         }
      }

      public bool Be_Minimum
      { get { return Value==Minimum; } }

      /// <summary>
      /// Indique si l'integer represente exactement l'entier passé en paramètre
      /// </summary>
      public override bool Be(int origin)
      {
         bool answer=Value==origin;
         return answer;
      }

      /// <summary>
      /// Indique si l'valeur de l'entier passe en paramètre, pour la comparer 
      /// avec l'integer est inférieure, par exemple, 12 est inférieur à 15 mais
      /// ce n'est pas le cas de 21. L'integer n'est pas modifié
      /// </summary>
      public override bool Be_Inferior(int origin)
      {
         // True when origin is below Value. With Value 15, origin 12 gives true and origin 21
         // gives false.
         bool answer=origin<Value;
         return answer;
      }

      /// <summary>
      /// Indique si l'valeur de l'entier passe en paramètre, pour la comparer 
      /// avec l'integer est supérieure, par exemple, 12 est supérieur à 9 mais
      /// ce n'est pas le cas de 2.L'integer n'est pas modifié
      /// </summary>
      public override bool Be_Superior(int origin)
      {
         bool answer=origin>Value;
         return answer;
      }
      
      public bool In(Integer start,Integer end)
      {
         // start.Be_Inferior(Value) means Value < start, and end.Be_Superior(Value) means Value >
         // end, so the value is in when neither holds, both bounds included.
         bool answer=!start.Be_Inferior(Value) && !end.Be_Superior(Value);
         return answer;
      }
      
      #endregion
     
      #region Getters

      public override Template Template 
      { 
         get 
         { 
            Template answer=new Culture_Template<int>(Format); 
            return answer; 
         } 
      }
      
      protected virtual string Format
      {
         get
         {
            // The format pads to at least three digits, so 7 shows as "007".
            string answer="000";
            return answer;
         }
      }

      public int Size
      { 
         get 
         { 
            // Size is a plain difference, not an inclusive count: bounds 2..10 give 8.
            int answer = Maximum - Minimum; 
            return answer; 
         } 
      }

      #endregion
    
      #region Constructors

      public Integer(){}

      /// <summary>
      /// Parses with the culture taken from a new Culture's Value.
      /// </summary>
      public Integer(string source):this(source,new Culture().Value)
      {
         
      }

      /// <summary>
      /// Convert.ToInt32 throws FormatException on non-numeric text and OverflowException outside
      /// the int range. A null string gives 0.
      /// </summary>
      public Integer(string source,CultureInfo culture):base(Convert.ToInt32(source,culture),culture)
      {
          
      }

      public Integer(Name source):this(source.ToString()){}

      public Integer(byte value):base((int)value)
      {
      }
    
      /// <summary>
      /// In an unchecked context the cast keeps only the low 32 bits, so 4294967297 becomes 1.
      /// </summary>
      public Integer(long value):base((int)value)
      {
      }
    
      public Integer(int value):base(value)
      {
      }

      public Integer(int min,int value,int max)
         :base(min,value,max)
      {

      }
      
      /// <summary>
      /// The value starts at 0 even when 0 lies outside min..max.
      /// </summary>
      public Integer(int min,int max):base(min,0,max)
      {

      }

      #endregion

      public static implicit operator Integer(int num)
      {
         Integer result=new Integer(num);
         return result;
      }
      
      #region Creation

      protected override void Prepare()
      {
         base.Prepare();
         // Prepare replaces the value with the parsed Name. A Name that is not an integer sets 0.
         Set(Parse(Name));
      }

      protected override int Parse(string parse)
      {
         // A failed parse returns 0, so "0" and "abc" give the same result.
         if(int.TryParse(parse,out Result))
          return Result;
         else
            return 0;
      }
      
      #endregion

      #region Divisor

      public int Chunk(Name name)
      { 
         // Ceiling division: a length of 10 with Value 3 gives 4. A Value of 0 throws
         // DivideByZeroException.
         int answer=(name.Length+Value-1)/Value;
         return answer; 
      }
      
      #endregion
 
      #region Messages
      
      /// <summary>
      /// Both Minimise and Maximise insert into Range at index 1.
      /// </summary>
      protected void Minimise(int max)
      {
         Range.Minimise(max);
      }

      public void Maximise(int max)
      {
         Range.Maximise(max);
      }

      public void Change(int newvalue)
      {
         Set(newvalue);
      }

      public void Increase(int value)
      {
         // Plain int arithmetic, which wraps around on overflow in an unchecked context.
         Set(Value+value);
      }
      
      public void Decrease(int value)
      {
         Set(Value-value);
      }
      
      #endregion
   }
}
