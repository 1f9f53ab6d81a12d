/*
 * Calls three parameterless methods on a target through reflection, in order, once during
 * construction.
 */
using System;



using System.Reflection;



namespace Galnoria.Kernel
{
    public class Start

    {

        #region Constructor

        /// <param name="target">Target.</param>

        public Start(object target)

        {

            // Method names come from the method enum members valued 0, 1 and 2. A missing value
            // gives a null name, and GetMethod then throws ArgumentNullException.
            for (int index = 0; index < 3; index++)

                Execute(target, Enum.GetName(typeof(method), index));

        }

        #endregion



        #region Method

        private void Execute(object target, string method)

        {

            // Only public methods are found. An absent method leaves GetMethod null and the Invoke
            // call throws, while exceptions raised inside the method arrive wrapped in
            // TargetInvocationException.
            target.GetType().GetMethod(method, Type.EmptyTypes).Invoke(target, null);

        }

        #endregion

    }

}
