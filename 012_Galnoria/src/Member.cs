namespace Galnoria
{
    using System.Reflection;
    /// <summary>
    /// <para>Extension of OneN class for member.</para>
    /// </summary>
    public class Member<info> : OneN<info, IName> where info : MemberInfo
    {
        /// <summary>
        /// <para>Defines if the member as a particular target or not.</para>
        /// </summary>
        protected bool Have_Target { get { return !Be_Error; } }
        /// <summary>
        /// <para>Extraction parts of Member to define any target of each part</para>
        /// </summary>
        protected IName Target { get { return Enumerable.Ruben(Parts); } }
        /// <summary>
        /// <para>The name of the member, by which it is found.</para>
        /// </summary>
        public override Name Name { get { return Value.Name; } }
        /// <summary>
        /// <para>Constructor of Member by assignment of a InfoConstructorof System type.</para>
        /// </summary>
        /// <param name="member">A InfoConstructorof System</param>
        public Member(info member) : base(member) { }
        /// <summary>
        /// <para>Constructor of Member by assignment of a InfoConstructorof System type and a target type.</para>
        /// </summary>
        /// <param name="member">A InfoConstructorof System</param>
        /// <param name="target">A IName target type</param>
        public Member(info member, IName target) : base(member, target) { }
    }
}
