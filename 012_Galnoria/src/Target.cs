/*
 * Target wraps a named source as an _Object whose parts are complements; an optional parameter
 * becomes one Complement.
 */
namespace Galnoria
{
   public class Target<source>:_Object<source,Complement,IRelation> where source:IName
   {
      #region Constructors

      public Target(source target):base(target){}

      public Target(source target, object parameter): base(target, new Complement(parameter))
      {
      
      }

      #endregion
   }
}
