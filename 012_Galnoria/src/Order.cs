using System.Collections.Generic;



namespace Galnoria
{
    /// <summary>
    /// A sentence whose verb is given as a command, with or without complements.
    /// </summary>
    public class Order : Sentence
    {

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
