
/*
 * A Sentence built from just a verb, as Verb.Inform does.
 */
namespace Galnoria
{
   public class Completed:Sentence
   {
      #region Constructors

      public Completed(Verb verb)
         :base(verb)
      {

      }
      
      #endregion
   }
}
