/*
 * An Enumeration of Complement, built empty, from existing complements, or from strings, each
 * string becoming a Complement with the default Name nature.
 */
using System.Collections.Generic;
using System.Linq;

namespace Galnoria
{
   public class Complements:Enumeration<Complement>
   {
      #region Constructors

      public Complements()
      {
      }

      public Complements(IEnumerable<Complement> complements):base(complements)
      {
      }

      public Complements(IEnumerable<string> complements)
         :base(complements.Select(str=>new Complement(str)))
      {

      }
      
    
      
      #endregion
   }
}
