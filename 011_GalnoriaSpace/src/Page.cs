/*
 * Declares an empty subclass of Spaces that adds no members.
 */
namespace Galnoria.Space
{
    public class Page : Spaces
    {


    }
}
