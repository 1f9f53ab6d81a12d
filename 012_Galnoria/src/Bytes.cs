/*
 * Names a byte array as a resource, by string or by Name.
 */
namespace Galnoria
{
   public class Bytes:Resource<byte[]>
   {
      public Bytes(string name, byte[] value):base(name,value)
      {
      }

      public Bytes(Name name, byte[] value):base(name,value)
      {
      }
   }
}
