namespace Galnoria
{
    /// <summary>
    /// <para>Extension of the Capacity type</para>
    /// </summary>
    public class Enabler : Capacity
    {
        /// <summary>
        /// <para>Verifies results of the Doable value.</para>
        /// </summary>
        public bool Be_Enablable { get { return Doable.Value; } }
        /// <summary>
        /// <para>Verifies results of the Done value.</para>
        /// </summary>
        public bool Be_Enabled { get { return Done.Value; } set { Done.Set(value); } }
        /// <summary>
        /// <para>Default constructor of Enabler.</para>
        /// </summary>
        public Enabler() { }
        /// <summary>
        /// <para>Constructor of Enabler by assignment of a boolean value.</para>
        /// </summary>
        /// <param name="value">A bool object</param>
        public Enabler(bool value) : base(value) { }
        /// <summary>
        /// <para>Sets results of the Done value.</para>
        /// </summary>
        public void Set(bool value) { Done.Set(value); }
    }
}
