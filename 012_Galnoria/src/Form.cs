/*
 * Form pairs a Subject, held as the value, with one Verb as its first part. Without a verb it uses
 * _Be; the method and verb enum overloads build the Subject from the name's String and the Verb
 * from the enum text.
 */
using System;

namespace Galnoria
{
   public class Form : Concept<Subject, Verb>
   {
      public Subject Subject
      {
         get
         {
            Subject result=Value;
            return result;
         }
      }

      public Verb Verb
      {
         get
         {
            // The verb is stored as a part, not as the value.
            Verb result=First_Part;
            return result;
         }
      }

      #region Constructors

      public Form() : base(new Subject(), new _Be())
      {
      }

      public Form(string subject) : base(new Subject(subject), new _Be())
      {
      }

      public Form(Name subject) : base(new Subject(subject), new _Be())
      {
      }

      public Form(Subject subject) : base(subject, new _Be())
      {
      }

      public Form(Subject subject, Verb verb) : base(subject, verb)
      {
      }

      public Form(IName subject,method verb):base(new Subject(subject.String),new Verb(verb.ToString()))
      {
      }

      public Form(IName subject, verb verb) : base(new Subject(subject.String), new Verb(verb.ToString()))
      {
      }

      public Form(Verb verb) : base(new Subject(), verb)
      {
      }

      #endregion
   }
}
