/*
 * Wraps a reflected ConstructorInfo so it can be tested for parameters and invoked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Forms;
using Map=System.Collections.Generic.Dictionary<Galnoria.Name,Galnoria.ISkill>;

namespace Galnoria
{
   public class Constructor:Concept<ConstructorInfo,IName>
   {
      public bool Be_ParameterLess
      {
         get
         {
            bool result=Value.GetParameters().Count()==0;
            return result;
         }
      }

      public object Instance
      {
         get
         {
            // Invoke(null) passes no arguments, so a constructor that needs parameters throws;
            // Be_ParameterLess tells which case holds. Each read creates a new object.
            object answer=Value.Invoke(null);
            return answer;
         }
      }

      public Constructor(ConstructorInfo con):base(con)
      {
      }
   }
}
