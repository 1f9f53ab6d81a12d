/*
 * An Integer starting at Statics.Not_Found.
 */
namespace Galnoria
{
   public class Position:Integer
   {
      public Position():base(Statics.Not_Found){}
   }
}
