using System.Collections.Generic;
using System.Linq;

namespace Galnoria
{
    /// <summary>
    /// Cette classe représente toutes les cartes actives, cartes naturelles et fonctionnelles en interaction avec l'élément.
    /// </summary>
    /// <typeparam name="type">Type de l'instance.</typeparam>
    public class Active<type> : Concept<type, _Element> where type : IName
    {
        /// <summary>
        /// Each enumeration of Types activates the candidates again and yields new objects.
        /// </summary>
        public IEnumerable<type> Types { get { return Actives(); } }

        /// <summary>
        /// Prefix match of each part's value against this Name.
        /// </summary>
        private IEnumerable<_Element> Candidates { get { return Parts.Where(part => part.Be((string)this.Name)); } }

        #region Constructor

        public Active(string name, IEnumerable<_Element> elements)
            : base((Name)name, elements)
        {
        }

        #endregion Constructor

        #region Metohd

        /// <summary>
        /// Cette méthode retourne des cartes actives, naturel et fonctionnels en interaction avec l'élément.
        /// </summary>
        /// <returns>Retourne des cartes naturels et fonctionnels.</returns>
        private IEnumerable<type> Actives()
        {
            // Lazy iterator: no activation happens until the caller enumerates.
            foreach (_Element element in Candidates)
            {
                type candidate = Activater(element);
                yield return candidate;
            }
        }

        private type Activater(_Element element)
        {
            // A failed activation yields default(type), null for reference types, instead of
            // throwing. Consumers must allow for null items.
            try
            {
                return Activate.Activator<type>(element);
            }
            catch (System.Exception e)
            {
                new Exception(e);
                return default(type);
            }
        }
        #endregion Metohd
    }
}
