/*
 * Contract with a selection flag and a lookup of an entity by search string.
 */
namespace Galnoria.Kernel

{
    public interface ISelect<entity>

    {

        bool Be_Selected { get; }



        entity Get(string search);

    }

}
