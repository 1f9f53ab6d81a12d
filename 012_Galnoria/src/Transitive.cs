/*
 * Transitive is the skill base for Addition, Multiplication and Crease, adding a Cod complement
 * built from its value's text.
 */
namespace Galnoria
{
   public class Transitive<cod>:Skill<cod,IConcept>
   {
      #region Getters

      protected Complement Cod
      {
         get
         {
            Complement result=new Complement(Value.ToString());
            return result;
         }
      }
      
      #endregion

      #region Constructors

      public Transitive(){}

      public Transitive(_Element element):base(element){}

      #endregion
   }
}
