/*
 * Wraps a reflected method and runs it without arguments on a target, with Result recording that a
 * call completed.
 */
using System;
using System.Reflection;

namespace Galnoria
{
    public class Method : Member<MethodInfo>
    {
        public Boolean Result { get; private set; }

        public Method(MethodInfo method) : base(method) { }

        public Method(MethodInfo method, IName target) : base(method, target) { }

        /// <summary>
        /// Looks up a public method by name on the target's runtime type.
        /// </summary>
        public Method(String method, IName target) : base(target.GetType().GetMethod(method), target) { }

        public Method(Name method, IName target) : base(target.GetType().GetMethod(method.ToString()), target) { }

        /// <summary>
        /// Result stays unchanged if the invoked method throws.
        /// </summary>
        public void Execute()  { if (Have_Value) { Value.Invoke(this.Target, null); Result = true; } }

        public void Invoke(IName target)
        {
            Add(target);
            Execute();
        }
    }
}
