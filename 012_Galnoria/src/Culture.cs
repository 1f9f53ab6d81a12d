/*
 * Wraps a CultureInfo as a concept named after the culture, and compares and lowercases its first
 * part's text under that culture's rules. Its element combines the base element with one built
 * from the culture's name and value.
 */
using System;
using System.Globalization;

namespace Galnoria
{
    /// <summary>
    /// ex. en-US
    /// </summary>
    public class Culture : Concept<CultureInfo, IName>
    {
        public override bool Be(object name)
        {
            // Case-insensitive comparison of the first part's text with the object's text, using
            // this culture.
            return String.Compare(Source, name.ToString(), true, Value) == 0;
        }
        public Culture()
            : base(CultureInfo.InvariantCulture)
        { }

        public Culture(Name name, CultureInfo cInfo)
            : base(cInfo, name)
        {

        }

        public Culture(CultureInfo cInfo)
            : base(cInfo)
        { }

        public Name Lower
        {
            get { return Source.ToLower(Value); }
        }

        String Source
        {
            get { return First_Part.ToString(); }
        }
       

        public override _Element Element
        {
            get { return new _Element(base.Element, new _Element(Name.String, Value)); }
        }

        public override Name Name
        {
            get { return Value.Name; }
        }
    }
}
