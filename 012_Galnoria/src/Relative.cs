/*
 * Abstract concept holding a value together with a Range of minimum, origin and maximum, kept as
 * its first part. Subclasses decide ordering through Be_Superior and Be_Inferior, and the Be_
 * flags report which bounds exist, as judged by _Exist.Exist. Only the three-argument constructor
 * builds the range here; the others leave it to the base concept.
 */
using System;
using System.Globalization;

namespace Galnoria
{
    public abstract class Relative<entity> : Concept<entity, Range<entity>>,IRelative<entity>
    {
        public abstract bool Be_Superior(entity origin);
        public abstract bool Be_Inferior(entity origin);

        protected bool Be_Minimized
        {
            get { return _Exist.Exist(this, Minimum); }
        }
        protected bool Be_Maximized
        {
            get { return _Exist.Exist(this, Maximum); }
        }
        protected bool Be_Ranged
        {
            // Ranged needs both bounds, so a range that has only a minimum is minimized but not
            // ranged.
            get { return Be_Minimized && Be_Maximized; }
        }

        protected Range<entity> Range
        {
            get { return First_Part; }
        }

        public entity Minimum
        {
            get { return Range.Minimum; }
        }

        public entity Maximum
        {
            get { return Range.Maximum; }
        }

        public entity Origin
        {
            get { return Range.Origin; }
        }

        public Relative()
        { }

        public Relative(entity source)
            : base(source)
        { }

        public Relative(entity source, CultureInfo culture)
            : base(source, culture)
        { }

        public Relative(_Element element)
            : base(element)
        { }

        public Relative(entity min, entity value, entity max)
            : base(value, new Range<entity>(min, value, max))
        { }
    }

}
