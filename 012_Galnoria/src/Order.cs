using System.Collections.Generic;
using System.Linq;



namespace Galnoria
{
    /// <summary>
    /// A sentence whose verb is given as a command, with or without complements.
    /// </summary>
    public class Order : Sentence
    {
        /// <summary>
        /// An order has no subject: it reads as its verb followed by its complements.
        /// </summary>
        public override Name Name { get { return new Name(string.Join(Statics.Space, new[] { Verb.ToString() }.Concat(Complements.Select(complement => complement.ToString())))); } }

        /// <summary>
        /// Complements are handed on to Sentence as given.
        /// </summary>
        public Order(Verb verb, IEnumerable<Complement> complements)
            : base(verb, complements) { }

        /// <summary>
        /// An order made of a verb alone, with no complements.
        /// </summary>
        public Order(Verb verb)
            : base(verb) { }
    }
}
