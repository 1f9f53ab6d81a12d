/*
 * Builds an image list from two resource icons, next and then addressbook, so a new list holds
 * them at indexes 0 and 1.
 */
using Galnoria.Space;
using System.Drawing;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Images : Concept<ImageList, IName>
    {
        ///// <summary>
        ///// Liste d'image simplifiée de Galnoria
        ///// </summary>
        public Images() : base( new ImageList() )
        {
            Add( Resources.next );
            Add( Resources.addressbook );
        }

        private void Add( Icon image )
        {
            Value.Images.Add( image );
        }
    }
}
