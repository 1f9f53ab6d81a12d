/*
 * A Separator fixed to the Statics.Dot text.
 */
namespace Galnoria
{
   public class Dot:Separator
   {
     public Dot():base(Statics.Dot){}
   }
}
