namespace Galnoria
{
    using System;
    /// <summary>
    /// <para>Extension of _Properties type</para>
    /// </summary>
    public class Capacities : _Properties
    {
        /// <summary>
        /// <para>Contrustor of Capacitiesby assignment of a type of system.</para>
        /// </summary>
        /// <param name="type">A type of system</param>
        public Capacities(Type type) : base(type) { }
    }
}
