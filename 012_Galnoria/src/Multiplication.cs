/*
 * A Transitive skill whose nominal method is Multiply and opposite Divide; Numeric adds it second
 * and reaches it as Multiplication.
 */
namespace Galnoria
{
   public class Multiplication<operand>:Transitive<operand>
   {
      #region Getters

      protected override method Nominal{ get { return method.Multiply; } }
       
      protected override method Opposite { get { return method.Divide; } }
      
      #endregion
      
      #region Constructors

      public Multiplication(){}

      public Multiplication(_Element element):base(element){}

      #endregion
   }
}
