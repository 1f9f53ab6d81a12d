namespace Galnoria
{
    /// <summary>
    /// <para>Extension of the Capacity type</para>
    /// </summary>
    public class Selecter : Capacity
    {
        /// <summary>
        /// <para>Verifies results of the Doable value.</para>
        /// </summary>
        public bool Be_Selectable { get { return Doable.Value; } }
        /// <summary>
        /// <para>Verifies results of the Done value.</para>
        /// </summary>
        public bool Be_Selected { get { return Done.Value; } set { Done.Set(value); } }
        /// <summary>
        /// <para>Default constructor of Selecter.</para>
        /// </summary>
        public Selecter() { }
        /// <summary>
        /// <para>Constructor of Selecter by assignment of a boolean value.</para>
        /// </summary>
        /// <param name="value">A bool object</param>
        public Selecter(bool value) : base(value) { }
        /// <summary>
        /// <para>Sets results of the Done value.</para>
        /// </summary>
        public void Set(bool value) { Done.Set(value); }
    }
}
