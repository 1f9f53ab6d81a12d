/*
 * Contract exposing a name pattern together with prefix and suffix templates.
 */
namespace Galnoria.Kernel

{
    public interface ITemplate

    {

        Pattern<IName> Pattern { get; }



        Template Prefix { get; }



        Template Suffix { get; }

    }

}
