/*
 * A Sentence naming a subject, the method where it arose, and the error's text.
 */
namespace Galnoria
{
   public class Error:Sentence
   {
      #region Constructors

      public Error(IName subject,method where,error error):base(subject,where,error.ToString())
      {
      }
      
      #endregion
   }
}
