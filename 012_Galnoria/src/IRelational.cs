/*
 * Returns an item's relations as an Enumeration.
 */
namespace Galnoria
{
    public interface IRelational
    {


        Enumeration<IRelation> Relations();
    }
}
