/*
 * A complement of nature Direct_Object, named by a string or a type's ToString text.
 */
namespace Galnoria
{
   public class Cod:Complement
   {
      public Cod(string name):base(name,complement.Direct_Object)
      {

      }

      public Cod(_Type type):this(type.ToString()){}
   }
}
