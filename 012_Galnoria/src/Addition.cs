/*
 * Addition is a Transitive skill whose nominal method is method.Add and whose opposite is
 * method.Substract; Numeric reaches it through Nominale and Reverse.
 */
namespace Galnoria
{
   public class Addition<operand>:Transitive<operand>
   {
      #region Getters

      protected override method Nominal{ get { return method.Add; } }
       
      protected override method Opposite { get { return method.Substract; } }
      
      #endregion
      
      #region Constructors

      public Addition(){}

      public Addition(_Element element):base(element){}
    
      #endregion

      public void Add(operand value)
      {
         
      }

      public void Substract(operand value)
      {
         
      }
   }
}
