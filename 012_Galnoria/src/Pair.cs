/*
 * Pair is a two-slot Enumeration: Left is the first entity and Right the second, each checked
 * through _Exist.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Forms;
using Map=System.Collections.Generic.Dictionary<Galnoria.Name,Galnoria.ISkill>;

namespace Galnoria
{
   /// <summary>
   /// The debugger shows each pair as its Type, an arrow, then its Name.
   /// </summary>
   [DebuggerDisplay("{Type}->{Name}")]
   public class Pair<entity>:Enumeration<entity> where entity:IName
   {
      #region Getters

      public bool Have_Left
      {
         get 
         {
            bool answer=_Exist.Exist(this,Left);
            return answer; 
         }
      }

      public bool Have_Right
      {
         get 
         {
            bool answer=_Exist.Exist(this,Right);
            return answer; 
         }
      }

      public bool Be_Complete
      {
         get
         {
            // Checks First and Second, the same slots as Left and Right.
            bool answer=_Exist.Exist(this,First) && _Exist.Exist(this,Second);
            return answer;
         }
      }

      public virtual bool Be_FallBack
      {
         get 
         { 
            // With the Be_Partial shown, this equals Be_Partial; they differ only if one is
            // overridden.
            bool answer=!Be_Error && Be_Partial;
            return answer; 
         }
      }

      public virtual bool Be_Partial
      {
         get 
         { 
            // Partial means not in error and missing at least one side; a pair missing both is
            // also partial.
            bool answer=!Be_Error && (!Have_Left || !Have_Right);
            return answer; 
         }
      }

      public entity Left { get { return First; } }

      public entity Right { get { return Second; } }

      public entity Other(entity test)
       {
          // Uses test's own Be: if test matches Left the result is Right, otherwise Left, even
          // when test matches neither.
          entity result=test.Be(Left)?Right:Left;
          return result;
       }
      
      #endregion

      #region Constructors

      public Pair(entity a):base(2,a)
      {

      }

      public Pair(entity a,entity b):base(2,new entity[]{a,b})
      {

      }
      
      public Pair(IEnumerable<entity> roots):base(2,roots)
      {

      }

      public Pair(string filter):base(filter)
      {

      }
      
      #endregion
   }
}
