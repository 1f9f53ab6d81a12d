/*
 * A Template made of a single Separator with the given text.
 */
namespace Galnoria
{
   class Plural:Template
   {
      public Plural(string sep)
         :base(new Separator(sep))
      {
      
      }
   }
}
