namespace Galnoria
{
    using System;
    /// <summary>
    /// <para>Extension of the couple type Boolean</para>
    /// </summary>
    public class Capacity : Tuple<Boolean, Boolean>
    {
        /// <summary>
        /// <para>Defines executability of the ressource.</para>
        /// </summary>
        protected Boolean Doable { get { return Item1; } }
        /// <summary>
        /// <para>Defines execution state of the ressource.</para>
        /// </summary>
        protected Boolean Done { get { return Item2; } }
        /// <summary>
        /// <para>Default constructor of Capacity.</para>
        /// </summary>
        public Capacity() : base(new Boolean(), new Boolean()) { }
        /// <summary>
        /// <para>Constructor of Capacity by assignment of a boolean value.</para>
        /// </summary>
        /// <param name="value">A bool object</param>
        public Capacity(bool value) : base(new Boolean(value), new Boolean()) { }
        /// <summary>
        /// <para>Assignment of the Done value.</para>
        /// </summary>
        /// <param name="comps">A System.Collections.Generic.IEnumerable type object</param>
        public virtual void Execute(System.Collections.Generic.IEnumerable<Complement> comps) { Done.Set_True(); }
    }
}
