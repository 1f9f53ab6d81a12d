/*
 * Runs a public instance method, chosen by name, on a target by reflection with one argument, then
 * calls Inform on success or Fail with the exception. Nominal picks the method for Do, Nominale
 * and Execute, and Opposite picks it for Reverse. Both are Set here, so Reverse only differs once
 * a subclass overrides Opposite.
 */
using System;
using System.Reflection;

namespace Galnoria
{
    #region Action

    public class Skill<value, source> : Concept<value, source>, ISkill
        where source : IName
    {
        protected virtual method Nominal { get { return method.Set; } }

        protected virtual method Opposite { get { return method.Set; } }

        protected Complement Cod { get { return new Complement(Value); } }

        protected source Source { get { return First_Part; } }

        protected value Target { get { return Value; } }

        #region Constructor

        public Skill()
        {
        }

        public Skill(value a)
            : base(a)
        {
        }

        public Skill(_Element element) : base(element)
        {
        }

        public Skill(string name, value a)
            :base((Name)name, a)
        {
        }

        public Skill(string name) : base(name)
        {
        }

        public Skill(string name, object parameter) : base((Name)name, parameter)
        {
        }

        public Skill(source target) : base(target)
        { }

        public Skill(source target, object parameter) : base(target, parameter)
        { }

        public Skill(value a, source target)
            :base(a, target)
        {}

        public Skill(Name name, Directory dir, value a)
            :base(name, dir, a)
        {}

        #endregion Constructor

        #region Method

        /// <summary>
        /// The whole operand array goes in as the single argument, so the target method must take
        /// one Complement[] parameter.
        /// </summary>
        public void Nominale(IName a, Complement[] operand)
        {
            Execute(a, Nominal, operand);
        }

        /// <summary>
        /// Forwards to Nominale(IConcept), which uses the base Execute with Nominal.
        /// </summary>
        public void Do(IConcept a)
        {
            Nominale(a);
        }

        public void Nominale(IConcept a)
        {
            base.Execute(a, Nominal);
        }

        public void Reverse(IName a, Complement[] operand)
        {
            Execute(a, Opposite, operand);
        }

        public void Reverse(IConcept a)
        {
            base.Execute(a, Opposite);
        }

        protected void Execute(IName target, method method, object parameter)
        {
            Execute(target, method.ToString(), parameter);
        }

        protected void Execute(IName target, string method, object parameter)
        {
            try
            {
                // InvokeMember looks on the runtime type of target for a public instance method
                // with this name and one argument. A missing method throws MissingMethodException,
                // and an exception thrown inside the method arrives wrapped in
                // TargetInvocationException; both go to Fail, and Inform runs only after a call
                // that succeeds.
                target.GetType().InvokeMember(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, target, new object[] { parameter });
                Inform();
            }
            catch (System.Exception e)
            {
                Fail(e);
            }
        }

        /// <summary>
        /// Same as Nominale(IName, Complement[]).
        /// </summary>
        public void Execute(IName target, Complement[] complements)
        {
            Execute(target, Nominal, complements);
        }

        #endregion
    }

    #endregion Output
}
