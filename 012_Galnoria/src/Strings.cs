/*
 * Names a string value as a resource.
 */
namespace Galnoria
{
   public class Strings:Resource<string>
   {
      public Strings(string name, string value):base(name,value)
      {
      }
   }
}
