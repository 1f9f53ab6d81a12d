using Galnoria.Properties;

namespace Galnoria
{
   public class Cleaner:Skill<object,IConcept>
   {
      public Cleaner(bool clean,IConcept target)
         :base(target)
      {

      }

      protected override void Prepare()
      {
         base.Prepare();
         // After base preparation, runs method.Clean on First_Part.
         First_Part.Execute(method.Clean);
      }
   }
}
