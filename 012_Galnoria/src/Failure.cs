/*
 * A Sentence recording a verb's failure; the first constructor adds the wrapped exception's text
 * as a Direct_Object complement, the second adds the type as a Cod.
 */
using System;

namespace Galnoria
{
   public class Failure:Sentence
   {
      #region Constructors

      public Failure(Verb verb,System.Exception exception)
         :base(verb)
      {
         Exception exce=new Exception(exception);
         Complements.Add(new Complement(exce.ToString(),complement.Direct_Object));
      }
      
      public Failure(string verb,_Type type,System.Exception exception):base(new Verb(verb))
      {
         Exception exce=new Exception(exception);
         Complements.Add(new Cod(type));
      }

      #endregion
   }
}
