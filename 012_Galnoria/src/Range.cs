/*
 * Range keeps value, minimum, maximum and origin as the first four items of a Many.
 */
using System;

namespace Galnoria
{
   public class Range<entity>:Many<entity>
   {
      public entity Value  { get { return First; } }
       
      public entity Minimum  { get { return Second; } }
       
      public entity Maximum  { get { return Third; } }
       
      public entity Origin  { get { return Instances.Juda(); } } 

      public Range(){}

      public Range(entity value):base(4,value){}
   
      public Range(_Element element)
      {
      }
      
      /// <summary>
      /// Stored as value, min, max, so Value, Minimum and Maximum read slots 0, 1 and 2.
      /// </summary>
      public Range(entity min,entity value,entity max)
         :base(4,new entity[]{value,min,max})
      {
      }

      public void Minimise(entity max)
      {
         // Slot 1 is Minimum; Maximise below writes slot 2, Maximum.
         Set(1,max);
      }

      public void Maximise(entity max)
      {
         Set(2,max);
      }
   }
}
