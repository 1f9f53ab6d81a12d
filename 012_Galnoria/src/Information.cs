/*
 * A Sentence made only from a subject string.
 */
namespace Galnoria
{
   public class Information:Sentence
   {
      #region Constructors

      public Information(string subject)
         :base(subject)
      {

      }

      #endregion
   }
}
