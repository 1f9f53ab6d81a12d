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

        public Selection(_Element element) : base(element)
        {
        }

        public Selection(string name, _Element element) : base(element.Elements(name))
        {
        }

        /// <summary>
        /// Every matched node is concatenated under this selection's name, using the subclass's
        /// line-feed rule.
        /// </summary>
        public override void Concatenate()
        {
            foreach (Galnoria.Object.XNode node in Instances)
            {
                node.Concatenate(Name, Be_with_LF);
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

        public Cont(_Element element) : base(element)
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

        public Conc(_Element element) : base(element)
        {
        }
    }
}
