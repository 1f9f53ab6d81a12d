namespace Galnoria.Gedcom
{
    /// <summary>
    /// A family's parents: a father and mother couple read from one element, joined with the
    /// marriage read from that same element.
    /// </summary>
    public class Parents : Galnoria.Being.Parents
    {
        /// <summary>
        /// Father, mother and marriage are all built from the same node, so one FAM element gives
        /// all three.
        /// </summary>
        public Parents(_Element node) : this(new Galnoria.Object.Couple<Galnoria.Being.Father, Galnoria.Being.Mother, Galnoria.Being.Person>(new Galnoria.Being.Father(node), new Galnoria.Being.Mother(node)), new Marriage(node))
        {
        }

        public Parents
            (
                Galnoria.Object.Couple<Galnoria.Being.Father, Galnoria.Being.Mother, Galnoria.Being.Person> couple, 
                Marriage marriage
            ) : base(couple, marriage)
        {
        }
    }
}
