/*
 * A Transitive skill whose nominal method is Increase and opposite Decrease; Numeric adds it
 * third, after Addition and Multiplication.
 */
namespace Galnoria
{
   public class Crease<operand>:Transitive<operand>
   {
      #region Getters

      protected override method Nominal{ get { return method.Increase; } }
       
      protected override method Opposite { get { return method.Decrease; } }
      
      #endregion
      
      #region Constructors

      public Crease(){}

      public Crease(_Element element):base(element){}

      #endregion
   }
}
