using Galnoria.Properties;

namespace Galnoria
{
   public class Cleaner:Skill<object,IConcept>
   {
      public Cleaner(bool clean,IConcept target)
         :base(clean,target)
      {

      }

      protected override void Prepare()
      {
         base.Prepare();
         // After base preparation, runs method.Clean on First_Part when the clean flag, kept as
         // the value, is set.
         if((bool)Target) First_Part.Execute(method.Clean);
      }
   }
}
