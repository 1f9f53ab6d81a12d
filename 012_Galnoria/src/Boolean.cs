namespace Galnoria
{
    using System;
    /// <summary>
    /// <para>Extension of the exhaustive type Boolean.</para>
    /// <list><para>- two possibilities</para>
    /// <para>the first of them is given as false</para>
    /// <para>and the second of them is given as true</para></list>
    /// </summary>
    public class Boolean : Exhaustive<bool>
    {
        /// <summary>
        /// <para>Be the true possibility.</para>
        /// </summary>
        public bool Be_True { get { return Current; } }
        /// <summary>
        /// <para>Be the false possibility.</para>
        /// </summary>
        public bool Be_False { get { return !Be_True; } }
        /// <summary>
        /// <para>Gives the opposite possibility.</para>
        /// </summary>
        public bool Reverse_Value { get { return !Current; } }
        /// <summary>
        /// <para>Name of the possibilitiy.</para>
        /// </summary>
        public override string ToString() { return Current.ToString(); }
        #region [Inclusion/Alias]
        /// <summary>
        /// <para>Create a logical branch based on the false value of the extension type.</para>
        /// </summary>
        private Boolean False { get { return new Boolean(First); } }
        /// <summary>
        /// <para>Create a logical branch based on the true value of the extension type.</para>
        /// </summary>
        private Boolean True { get { return new Boolean(Second); } }
        #endregion
        #region [Implicitation/Conversion]
        /// <summary>
        /// <para>Only if the two values are true, the resulting value will be the true value.</para>
        /// <list><para>- the first value and a second value</para>
        /// <para>and perform and AND and check if both values are or not</para>
        /// <para>returnes a value based on AND</para></list>
        /// </summary>
        public static Boolean operator &(Boolean first, Boolean second) { return (Boolean)(first.Current & second.Current); }
        /// <summary>
        /// <para>If one of the two values is true, the resulting value will be the true value.</para>
        /// <list><para>- one value and a second value</para>
        /// <para>and perform OR and check if one of them is or not</para>
        /// <para>returnes a value based on OR</para></list>
        /// </summary>
        public static Boolean operator |(Boolean first, Boolean second) { return (Boolean)(first.Current | second.Current); }
        /// <summary>
        /// <para>Revert the value.</para>
        /// <list><para>- a value</para>
        /// <para>and take the value</para>
        /// <para>returnes the opposite value</para></list>
        /// </summary>
        public static bool operator !(Boolean autre) { return !autre.Current; }
        /// <summary>
        /// <para>Convert between types</para>
        /// </summary>
        public static implicit operator Boolean(bool x) { return (x) ? new Boolean(true) : new Boolean(false); }
        /// <summary>
        /// <para>Convert between types</para>
        /// </summary>
        public static explicit operator bool(Boolean x) { return x.Current; }
        /// <summary>
        /// Lets a Boolean stand directly as a condition in if, while and ?: without the explicit
        /// cast to bool. With the | operator above, it also makes a || b compile: when this reports
        /// true for a, the result is a and b is never evaluated; otherwise the result is a | b.
        /// </summary>
        public static bool operator true(Boolean x) { return x.Current; }
        /// <summary>
        /// C# requires this operator to be declared together with operator true. With the &amp;
        /// operator above, it makes a &amp;&amp; b compile: when this reports true for a, the
        /// result is a itself and b is never evaluated; otherwise the result is a &amp; b, a new
        /// Boolean.
        /// </summary>
        public static bool operator false(Boolean x) { return !x.Current; }
        #endregion
        #region [Construction]
        /// <summary>
        /// <para>Default constructor of Boolean.</para>
        /// </summary>
        public Boolean() : base(2, false) { }
        /// <summary>
        /// <para>Constructor of Boolean by assignment of a boolean value.</para>
        /// </summary>
        /// <param name="received">A bool object</param>
        public Boolean(bool received) : base(2, received) { }
        /// <summary>
        /// <para>Constructor of Boolean by assignment of a name.</para>
        /// </summary>
        /// <param name="received">A Name object</param>
        public Boolean(IName received) : base(2, new Name(received).Contains("true")) { }
        /// <summary>
        /// <para>Add elements of extension type Boolean</para>
        /// </summary>
        protected override void Add() {
            // The order of these two calls fixes false as the first possibility and true as the
            // second, as the class summary describes. Swapping them swaps what first and second
            // mean for every Boolean. The two calls also match the count of two given to the base
            // constructor.
            Add(false);
            Add(true);
        }
        #endregion
        #region [Function/Method]
        /// <summary>
        /// <para>Affects true value to the instance of Boolean before checks</para>
        /// </summary>
        public void Set_True() { Set(true); }
        /// <summary>
        /// <para>Affects false value to the instance of Booleanbefore checks</para>
        /// </summary>
        public void Set_False() { Set(false); }
        /// <summary>
        /// <para>Affects the not true value to the instance of Boolean before checks</para>
        /// </summary>
        public void Not_True() { Set(false); }
        #endregion
    }
}
