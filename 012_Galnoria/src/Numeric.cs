/*
 * Numeric adds arithmetic to a Relative value by delegating to three skills. Prepare registers
 * Addition, Multiplication and Crease in that order, and the getters fetch them by position, so
 * that order must hold. Each message wraps its operand in a one-element Complement array and calls
 * the skill's Nominale for the direct operation or Reverse for its opposite.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Forms;
using Map=System.Collections.Generic.Dictionary<Galnoria.Name,Galnoria.ISkill>;

namespace Galnoria
{
   public abstract class Numeric<entity>:Relative<entity>
   {
      #region Getters

      protected ISkill Addition
      {
         get
         {
            // First, second and third skills, matching the order Prepare adds them; adding a skill
            // ahead of them shifts all three.
            ISkill result=Skills.Ruben();
            return result;
         }
      }

      protected ISkill Multiplication
      {
         get
         {
            ISkill result=Skills.Simon();
            return result;
         }
      }

      protected ISkill Crease
      {
         get
         {
            ISkill result=Skills.Levi();
            return result;
         }
      }

      Complement[] Complement(entity operand)
      {
         // Goes through the Complement(object) constructor, so the operand becomes the
         // complement's value.
         Complement[] result=new []{new Complement(operand)};
         return result;
      }

      #endregion

      #region Name

      public override Name Name 
      { 
         get 
         { 
            // Builds a new Name from the current value on each read, so it follows later changes.
            Name answer=new Name(Value); 
            return answer; 
         } 
      }
   
      #endregion
   
      #region Constructors

      public Numeric(){}

      public Numeric(entity source):base(source){}

      public Numeric(entity source,CultureInfo culture):base(source,culture){}

      public Numeric(_Element element):base(element){}
      
      public Numeric(entity min,entity value,entity max)
         :base(min,value,max)
      {

      }

      #endregion

      #region Creation

      protected override void Prepare()
      {
         base.Prepare();
         Add(new Addition<Range<entity>>());
         Add(new Multiplication<Range<entity>>()); 
         Add(new Crease<Range<entity>>());          
      }

      #endregion
 
      #region Messages

      public virtual void Add(entity operand)
      {
         Addition.Nominale(Subject,Complement(operand));
      }

      public virtual void Substract(entity operand)
      {
         Addition.Reverse(Subject,Complement(operand));
      }

      public virtual void Multiply(entity operand)
      {
         Multiplication.Nominale(Subject,Complement(operand));
      }

      public virtual void Divide(entity operand)
      {
         Multiplication.Reverse(Subject,Complement(operand));
      }

      public virtual void Increase()
      {
         // Increase and Decrease take no operand, so they pass an empty complement array.
         Crease.Nominale(Subject,new Complement[0]);
      }

      public virtual void Decrease()
      {
         Crease.Reverse(Subject,new Complement[0]);
      }
            
      #endregion
    
      #region Parse

      protected virtual void Parse(_Element element)
      {
      
      }

      /// <summary>
      /// Returns default(entity), zero for numeric types; subclasses parse their own text.
      /// </summary>
      protected virtual entity Parse(string parse)
      {
         return default(entity);
      }
      
      #endregion
 
   }
}
