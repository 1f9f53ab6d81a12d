/*
 * Relation is an abstract Concept whose value is a source concept and whose parts are complements.
 * Its Name doubles as its Nature, and subclasses declare whether it is opposable and, as Trilean,
 * whether it is reflexive, symmetric and transitive; cardinality defaults to Binary.
 */
using System;

namespace Galnoria
{
   public abstract class Relation<concept>:Concept<concept,IComplement>,IRelation where concept:IConcept
   {
      #region Getters

      public Name Nature { get { return Name; } }

      public concept Source
      {
         get 
         {
            concept answer=Value; 
            return answer; 
         }
      }
      
      protected virtual cardinality Cardinality 
      { 
         get 
         { 
            cardinality answer=cardinality.Binary; 
            return answer; 
         } 
      }

      public abstract Boolean Be_Opposable
      { get; }

      public abstract Trilean Be_Reflexive
      { get; }

      public abstract Trilean Be_Symetric
      { get; }
      
      public abstract Trilean Be_Transitive
      { get; }
   
      #endregion


      #region constructor

      public Relation()
      {

      }
      
      public Relation(concept target):base(target){}
      
      public Relation(string name,concept target):base(name,target){}

      public Relation(string name)
         :base(name)
      {

      }

      /// <summary>
      /// Any object names the relation through its ToString text, so an enum value gives its member
      /// name.
      /// </summary>
      public Relation(object relation,concept target):base((Name)relation.ToString(),target){}

      /// <summary>
      /// A Complement argument binds to these overloads, being more specific; other IComplement
      /// values use the IComplement ones below.
      /// </summary>
      public Relation(concept target, Complement complement) : base(target, complement)
      {

      }

      public Relation(string name, concept target, Complement complement) : base(name, target, complement)
      {

      }

      public Relation(concept target, IComplement complement) : base(target, complement)
      {

      }

      public Relation(string name, concept target, IComplement complement) : base(name,target, complement)
      {

      }

      #endregion
   }
}
