/*
 * A concept whose value is a Boolean acknowledgement of the task's outcome. Execute with an IName
 * target builds a Method from the task's name, runs it and stores the Method's result. The
 * reflection overloads call a public instance method named by a method enum value, then call
 * Inform when it returns or Fail with the exception.
 */
using System;
using System.Threading.Tasks;

namespace Galnoria
{
    public class Task : Concept<Boolean, IName>
    {

        public Boolean Acknowledgement
        {
            get { return Value; }
        }

        public Task()
            : base(new Boolean())
        { }

        public Task(_Element element)
            : base(element)
        { }

        public Task(string name)
            : base(name, new Boolean())
        { }

        public override void Execute()
        {
            Set(Acknowledgement);
        }

        public void Execute(IName target)
        {
            // The task's own name selects what the Method runs on the target.
            var ev = new Method(Name, target);
            ev.Execute();
            // Copies the method's result into the acknowledgement.
            Set(ev.Result);
        }

        /// <summary>
        /// Set
        /// </summary>
        /// <param name="ack"></param>
        public void Set(Boolean ack)
        {
            Set(ack.Value);
        }

        /// <summary>
        /// Set
        /// </summary>
        /// <param name="ack"></param>
        public void Set(bool ack)
        {
            // Writes into the Boolean held as Value instead of replacing that object.
            Acknowledgement.Set(ack);
        }

        protected virtual void Execute(IActionable target)
        {
        }

        protected virtual void Execute(IActionable target, _Element parameters)
        {
            // Hands the work to the target, passing this task's name as the task to run.
            target.Execute(Name, parameters);
        }

        protected void Execute(object target, method method, object parameter)
        {
            try
            {
                // InvokeMember looks up the public instance method named by the enum's text, so
                // method.Save calls Save(parameter). A missing method, or an exception thrown
                // inside it (wrapped in TargetInvocationException), lands in the catch below.
                target.GetType().InvokeMember(method.ToString(), 
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, target, new object[] { parameter });
                // Reached only when the invoked call returned normally.
                Inform();
            }
            catch (System.Exception ex)
            {
                Fail(ex);
            }
        }

        protected void Execute(object target, method method)
        {
            try
            {
                // Same lookup with an empty argument array, so only a parameterless overload can
                // match.
                target.GetType().InvokeMember(method.ToString(), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, target, new object[] { });
                Inform();
            }
            catch (System.Exception ex)
            {
                Fail(ex);
            }
        }
    }
}
