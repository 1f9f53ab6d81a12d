/*
 * A Sentence naming a subject, the method where it arose, and the warning's text.
 */
namespace Galnoria
{
   public class Warning:Sentence
   {
      public Warning(IName subject,method where,warning warning)
         :base (subject,where,warning.ToString())
      {
      }
   }
}
