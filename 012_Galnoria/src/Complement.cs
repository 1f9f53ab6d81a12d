/*
 * Complement holds a complement nature as its value and a name as content; Nature reads that
 * value. The default nature is complement.Name, also used when only content is given, and the copy
 * constructor takes name and nature from another IComplement.
 */
namespace Galnoria
{
   public class Complement:Concept<complement,IName>,IComplement
   {
      #region Getters

      public complement Nature 
      { 
         get 
         { 
            complement answer=Value; 
            return answer; 
         } 
      }

      public override complement Default
      {
         get
         {
            complement result=complement.Name;
            return result;
         }
      }

      #endregion
 
      #region Constructors

      public Complement(string content):base(content,complement.Name){}

      public Complement(string content,complement nature):base(content,nature)
      {
      }

      public Complement(object value):base(value){}

      public Complement(IComplement complement):base(complement.Name,complement.Nature){}
      #endregion
   }
}
