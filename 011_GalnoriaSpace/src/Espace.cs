/*
 * Declares place kinds. Space and Place are concepts named by a string or built from an _Element.
 * Address, Building, House, Country and their subclasses derive from Spaces and add nothing beyond
 * constructors, apart from France's Extension.
 */
using Galnoria;
using System;

namespace Galnoria.Space
{
    /// <summary>
    /// Space holds any IConcept, with IName parts.
    /// </summary>
    public class Space : Concept<IConcept, IName>
    {
        public Space() { }
        public Space(String name) : base(name) { }
        public Space(_Element element) : base(element) { }
    }

    /// <summary>
    /// Place changes nothing in Space except which constructors it exposes.
    /// </summary>
    public class Place : Space
    {
        public Place(_Element element) : base(element) { }
        public Place(string space) : base(space) { }
    }

    public class Address : Spaces
    {
        #region Constructors
        public Address() { }
        #endregion
    }

    public class Internet : Address
    {
        #region Constructors
        public Internet() { }
        #endregion
    }

    public class Postale : Address
    {
        #region Constructors
        public Postale() { }
        #endregion
    }

    public class Building : Spaces
    {
        #region Constructors

        public Building() { }
        public Building(_Element element) : base(element)
        { }

        #endregion
    }

    public class House : Building
    {
        #region Constructors
        public House() { }
        public House(_Element element)
            : base(element)
        { }
        #endregion
    }

    public class Country : Spaces
    {
        #region Constructors
        public Country() { }
        #endregion
    }

    public class France : Country
    {
        #region Properties
        /// <summary>
        /// Returns a new Fra on each read, which ties France to its Extension subclass.
        /// </summary>
        public Extension Extension { get { return new Fra(); } }
        #endregion

        #region Constructors
        public France() { }
        #endregion
    }
}
