/*
 * Names a Bitmap as a resource.
 */
using System.Drawing;

namespace Galnoria
{
   public class Image:Resource<Bitmap>
   {
      public Image(string name,Bitmap value):base(name,value){}
   }
}
