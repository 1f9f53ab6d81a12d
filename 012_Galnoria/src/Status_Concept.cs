/*
 * State and Status are Property subclasses over one PropertyInfo. States collects the state
 * properties that _Properties finds on a type, looks one up by the text of a state value, and
 * tests it against a boolean.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Galnoria
{
    public class State : Property
    {
        public State(PropertyInfo prop) : base(prop)
        {
        }
        public bool Have(initialiser state)
        {
            return false;
        }
    }
    public class Status : Property
    {
        public Status(PropertyInfo prop) : base(prop)
        {
        }
    }

    

    public class States : Enumeration<State>
    {
        /// <summary>
        /// The members come from _Properties(type).States, passed to the base as objects.
        /// </summary>
        public States(Type type) : base(new _Properties(type).States.Cast<object>())
        {
        }

        /// <summary>
        /// The &amp;&amp; checks existence before the cast and the Be call, so a missing state
        /// gives false. The bool is boxed before it is compared.
        /// </summary>
        public bool Have(state state, bool value) => this.Exist(State(state)) && ((OneN<PropertyInfo, IName>)State(state)).Be((object)value);

        /// <summary>
        /// Found through Instance, by the state's text.
        /// </summary>
        private State State(state state) => Instance(state.ToString());
    }


}
