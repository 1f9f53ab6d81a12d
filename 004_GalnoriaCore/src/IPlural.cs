/*
 * Declares two yes-or-no tests on a value of the type parameter root.
 */
namespace Galnoria.Core
{
    public interface IPlural<root>
    {
        bool Be_One(root root);
        bool Be_Many(root root);
    }
}
