/*
 * A Concept whose value is any resource object, named by a string or a Name.
 */
namespace Galnoria
{
   public class Resource<value>:Concept<value,IName>
   {
      public Resource(string name,value a):base(name,a){}

      public Resource(Name name,value a):base(name,a){}
   }
}
