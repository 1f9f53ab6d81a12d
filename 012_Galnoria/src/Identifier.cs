namespace Galnoria
{
    /// <summary>
    /// <para>Name according to a natural nomming convention.</para>
    /// </summary>
    [XAlias(nature.Id)]
    public class Identifier : Name
    {
        /// <summary>
        /// <para>Extraction of the element of identification.</para>
        /// </summary>
        public override _Element Element { get { return new _Element(nature.Id, base.Element); } }
        /// <summary>
        /// <para>Default constructor of class Identifier.</para>
        /// </summary>
        public Identifier() { }
        /// <summary>
        /// <para>Constructor of Identifier by assignment of a string value.</para>
        /// </summary>
        /// <param name="name">A string value</param>
        public Identifier(string name) : base(name) { }
        /// <summary>
        /// <para>Constructor of Identifier by assignment of a Name value.</para>
        /// </summary>
        /// <param name="name">A Name value</param>
        public Identifier(Name name) : base(name.ToString()) { }
        /// <summary>
        /// <para>Constructor of Identifier by assignment of a _Element value.</para>
        /// </summary>
        /// <param name="element">A _Element value</param>
        public Identifier(_Element element) : base(element.Identifier.ToString()) { }
    }
}
