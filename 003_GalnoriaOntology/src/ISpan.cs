/*
 * Contract for spans of concepts, exposing the concept at each end.
 */
namespace Galnoria.Ontology
{
    public interface ISpan<concept> where concept : IConcept
    {
        concept Start { get; }

        concept End { get; }
    }
}
