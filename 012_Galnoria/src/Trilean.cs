namespace Galnoria
{
    using System;
    /// <summary>
    /// <para>Extension of the concept type with value of two.</para>
    /// <list><para>Have a nominal vision and it's opposite.</para></list>
    /// </summary>
    public class Trilean : Concept<object, Boolean>
    {
        /// <summary>
        /// <para>Get the boolean value of the default first logical branch.</para>
        /// </summary>
        public Boolean Nominal { get { return First_Part; } }
        /// <summary>
        /// <para>Get the boolean value of the default second logical branch.</para>
        /// </summary>
        public Boolean Anti { get { return Second_Part; } }
        /// <summary>
        /// <para>Default constructor of class of Trilean type.</para>
        /// </summary>
        public Trilean() { }
        /// <summary>
        /// <para>Constructor of class of Trilean type via the base constructor.</para>
        /// </summary>
        /// <param name="nominal">A base value boolean type set for the first logical branch</param>
        public Trilean(bool nominal) : base(new Boolean(nominal)) { }
        /// <summary>
        /// <para>Constructor of class of Trilean type via the base constructor.</para>
        /// </summary>
        /// <param name="tern">A base value boolean type set for the first and second logical branch</param>
        public Trilean(ternary tern) : base(new Boolean[] { new Boolean(tern == ternary.Nominal || tern == ternary.Both), new Boolean(tern == ternary.Anti || tern == ternary.Both) }) { }
        /// <summary>
        /// <para>Constructor equivalent to the base constructor of the class.</para>
        /// </summary>
        /// <param name="nominal">is the nominal value of type boolean of the class of the Trilean type</param>
        public Trilean(Boolean nominal) : base(nominal) { }
        /// <summary>
        /// <para>Constructor equivalent to the base constructor of the class.</para>
        /// </summary>
        /// <param name="nominal">is the nominal value of type boolean of the class of the Trilean type</param>
        /// <param name="anti">is the anti nominal value of type boolean of the class of the Trilean type</param>
        public Trilean(Boolean nominal, Boolean anti) : base(new Boolean[] { nominal, anti }) { }
        /// <summary>
        /// <para>Defines the preparation before the execution of the method of opposition of Booleans.</para>
        /// </summary>
        protected override void Prepare()
        {
            // The base preparation runs first, so the two checks below work on the state it
            // leaves.
            base.Prepare();
            // Nominal is checked first, so when both parts are true Nominal wins. For example
            // (true, true) becomes (true, false), and the next line then finds Anti false and
            // leaves Nominal alone. Swapping the two lines would let Anti win instead. Both parts
            // false is left untouched and stays as the third state beside Nominal and Anti.
            if (Nominal.Be_True) Anti.Not_True();
            if (Anti.Be_True) Nominal.Not_True();
        }
    }
}
