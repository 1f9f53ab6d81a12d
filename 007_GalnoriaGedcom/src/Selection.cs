using System.Linq;
using System.Xml.Linq;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// A set of continuation elements whose text is folded back into the parent node's value.
    /// </summary>
    public abstract class Selection : Galnoria.Object.Selection
    {
        /// <summary>
        /// True when joined text keeps a line feed between parts, false when parts are glued
        /// directly.
        /// </summary>
        protected abstract bool Be_with_LF { get; }

        /// <summary>
        /// The tag of the continuation lines selected.
        /// </summary>
        private string name;

        public Selection(_Element element) : base(element)
        {
        }

        public Selection(string name, _Element element) : base(element)
        {
            this.name = name;
        }

        /// <summary>
        /// Every selected line, in file order, adds its text to the CONT line just before it, or
        /// else to its parent, using the subclass's line-feed rule, and is removed.
        /// </summary>
        public override void Concatenate()
        {
            foreach (XElement line in ((XElement)Value).Descendants(name).ToList())
            {
                XElement before = line.PreviousNode as XElement;
                XElement target = before != null && before.Name == "CONT" ? before : line.Parent;
                target.Add((Be_with_LF ? "\n" : string.Empty) + new _Element((object)line).AValue());
                line.Remove();
            }
        }
    }

    /// <summary>
    /// CONT lines start a new line, so their text is joined with a line feed.
    /// </summary>
    public class Cont : Selection
    {
        protected override bool Be_with_LF
        {
            get
            {
                return true;
            }
        }

        public Cont(_Element element) : base("CONT", element)
        {
        }
    }

    /// <summary>
    /// CONC lines continue the same line, so their text is joined with no separator.
    /// </summary>
    public class Conc : Selection
    {
        protected override bool Be_with_LF
        {
            get
            {
                return false;
            }
        }

        public Conc(_Element element) : base("CONC", element)
        {
        }
    }
}
