/*
 * Verb is a Concept whose value is an Action delegate and whose parts are Modes, with a default
 * Mode added when none is given. Tense and derived forms are built from its Name on each read:
 * Past, Present and Futur objects, and the Done, Doer and Ability strings produced through Pattern
 * and fixed templates. Execute runs the delegate, while Execute(IActionable) raises EDone to its
 * subscribers. Failures and completions are reported by building Failure and Completed sentences
 * after the base handling.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Map=System.Collections.Generic.Dictionary<Galnoria.Name,Galnoria.ISkill>;

namespace Galnoria
{
   public class Verb:Concept<Action,Mode>
   {
      #region Attributes

      /// <summary>
      /// Backing field for EDone; it stays null until a handler is added.
      /// </summary>
      EventHandler EventHandler=null;

      #endregion
      
      #region Getters

      public Mode Mode
      {
         get 
         { 
            // The first part is the Mode, which Default_Parts supplies when no parts were given.
            Mode answer=First_Part; 
            return answer; 
         }
      }

      public Past Past
      {
         get
         {
            Past answer=new Past(Name);
            return answer;
         }
      }

      public _Time Present
      {
         get
         {
            _Time answer=new _Time(Name);
            return answer;
         }
      }

      public Futur Futur
      {
         get
         {
            Futur answer=new Futur(Name);
            return answer;
         }
      }

      /// <summary>
      /// Add and remove swap the backing delegate with Interlocked.CompareExchange and retry when
      /// another thread changed it between read and write, so concurrent subscriptions are not lost
      /// without a lock.
      /// </summary>
      public event EventHandler EDone
      {
         add
         {
            EventHandler current, previous;
            current = EventHandler;
            do
            {
               previous = current;
               EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
               current = Interlocked.CompareExchange<EventHandler>(ref EventHandler, combined, previous);
            } while (current != previous);            
         }

         remove
         {
            EventHandler current, previous;
            current = EventHandler;
            do
            {
               previous = current;
               EventHandler reduced = (EventHandler)Delegate.Remove(previous, value);
               current = Interlocked.CompareExchange<EventHandler>(ref EventHandler, reduced, previous);
            } while (current != previous);                        
         }
      }

      Template TBeDone
      {
         get
         {
            Template result=new Template(Statics.BeDone);
            return result;
         }
      }

      Template TDoer
      {
         get
         {
            Template result=new Template(Statics.Doer);
            return result;
         }
      }

      Template TAbility
      {
         get
         {
            Template result=new Template(Statics.Able);
            return result;
         }
      }
      
      protected string Done
      { 
         get 
         { 
            // Renders the Name into the BeDone template; Doer and Ability below do the same with
            // their own templates.
            string answer=new Pattern<Name>(Name,TBeDone).ToString(); 
            return answer; 
         } 
      }

      protected string Doer
      { 
         get 
         { 
            string answer=new Pattern<Name>(Name,TDoer).ToString(); 
            return answer; 
         } 
      }

      protected string Ability
      {
         get
         {
            string answer=new Pattern<Name>(Name,TAbility).ToString();
            return answer;
         }
      }

      public Action Action { get { return Value; } }
      
      #endregion
      
      #region Getters

      /// <summary>
      /// Text used to build the negated name; subclasses can give another word.
      /// </summary>
      protected virtual string Not { get { return "Not"; } }

      Not Noter
      {
         get
         {
            Not result=new Not(Name,Not);
            return result;
         }
      }

      public Verb Opposite
      {
         get
         {
            // Each read builds a new Opposite from a new Not of the current Name.
            Opposite result=new Opposite(Noter);
            return result;
         }
      }

      #endregion

      #region Constructors

      public Verb(){}

      public Verb(verb nature):base(nature.ToString()){}
      
      public Verb(method nature):base(nature.ToString()){}
      
      /// <summary>
      /// The error, warning and mode overloads name the verb after the method and put a matching
      /// Mode in as its first part.
      /// </summary>
      public Verb(method nature,error error):base(nature.ToString(),new Mode(error)){}
      
      public Verb(method nature,warning warning):base(nature.ToString(),new Mode(warning)){}
      
      public Verb(string nature):base(nature){}
      
      public Verb(Action action):base(action){}

      public Verb(method nature,mode mode):base(nature.ToString(),new Mode(mode))
      {

      }
      
      #endregion
      
      #region Creation

      protected override void Default_Parts()
      {
         // Adds a Mode only when none was supplied, so a verb built without one still has a first
         // part.
         if(!Have_Parts)
            Add(new Mode());
      }

      protected virtual string Concat()
      {
         return null;
      }

      #endregion
        
      #region Actionable
    
      public override void Execute()
      {
         if(Exists)
            Action();
      }

      public void Execute(IEnumerable<Complement> complements)
      {
         
      }
      
      /// <summary>
      /// This method manage The Verb Execution
      /// </summary>
      public virtual void Execute(IActionable capacity)
      {
         // capacity is the event sender, and the arguments carry this verb's Name.
         if(_Exist.Exist(this,EventHandler))
            EventHandler.Invoke(capacity,new Arguments(Name));
      }      
      
      public virtual void Live(IActionable capacity)
      {
         
      }
   
      #endregion

      #region Exception

      protected override void Fail(System.Exception ex)
      {
         // Base handling runs first, then a Failure sentence is built from this verb and the
         // exception.
         base.Fail(ex);
         Failure failure=new Failure(this,ex);
      }

      #endregion

      #region Information

      protected override void Inform()
      {
         // Base handling runs first, then a Completed sentence is built for this verb.
         base.Inform();
         Completed Completed=new Completed(this);
      }
      
      #endregion
   }
}
