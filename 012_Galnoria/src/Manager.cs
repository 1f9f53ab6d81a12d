/*
 * Manager wraps a ResourceManager and hands out named resources as Resource objects read from its
 * streams.
 */
using System.Resources;

namespace Galnoria
{
   public class Manager<resource>:Concept<ResourceManager,Resource>
   {
      #region Getters

      public override bool To_Create
      {
         get
         {
            return true;
         }
      }
      
      #endregion
      
      #region Messages

      public override Resource Instance(string name)
      {
         // GetStream gives null when no resource has the name, and that null is wrapped as is.
         Resource result=new Resource(name,Value.GetStream(name));
         return result;
      }      
      
      Resource Instance(Property property)
      {
         Resource result=Instance(property.String);
         return result;
      }      
      
      #endregion

      #region Constructors

      /// <summary>
      /// The generic argument's type is what the base receives.
      /// </summary>
      public Manager(): base(typeof(resource))
      {

      }
    
     
      
      #endregion
   }
}
