/*
 * Enumerates the elements under the node's CHILDREN element as Child items.
 */
namespace Galnoria.Gedcom
{
    public class Children : Enumeration<Child>
    {
        public Children(_Element node) : base(node.Local("CHILDREN").Elements())
        {
        }
    }
}
