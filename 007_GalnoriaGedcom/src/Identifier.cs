/*
 * A GEDCOM record identifier read from an element; its template is Id_Template.
 */
using Galnoria.Ontology;

namespace Galnoria.Gedcom
{
    public class Identifier : Galnoria.Identifier
    {
        public override Template Template
        {
            get
            {
                return new Id_Template();
            }
        }

        public Header Header(Galnoria.Name alias)
        {
            return new Header(alias, this);
        }

        public Identifier(_Element node) : base(node)
        {
        }

        /// <summary>
        /// Reads the identifier of the element that Local finds under node.
        /// </summary>
        public Identifier(_Element node, string xpath) : this(node.Local(xpath))
        {
        }
    }
}
