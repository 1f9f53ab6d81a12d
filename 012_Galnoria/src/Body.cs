/*
 * Body is a Name whose first text must contain Statics.Position0; when empty, null or lacking it,
 * Be_Error is true.
 */
using System;
using System.Linq;

namespace Galnoria
{
   public class Body:Name
   {
      public override bool Be_Error
      {
         get
         {
            bool answer=string.IsNullOrEmpty(First) || !First.Contains(Statics.Position0);
            return answer;
         }
      }

      public Body():base(Statics.Position0){}

      public Body(string pos):base(pos){}
   }
}
