/*
 * Contract for objects that expose their parameters as an object array.
 */
namespace Galnoria.Ontology
{
    public interface IParameter
    {
        object[] Parameters { get; }
    }
}
