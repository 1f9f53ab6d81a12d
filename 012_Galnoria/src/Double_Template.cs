/*
 * A Template of Position0, a space, then Position1.
 */
namespace Galnoria
{
   public class Double_Template:Template
   {
      static string position1=Statics.Position0+Statics.Space+Statics.Position1;

      public Double_Template():base(position1)
      {

      }
   }
}
