/*
 * Contract for objects that report, through BeAlive, whether they are alive.
 */
namespace Galnoria.Ontology
{
    public interface ILife
    {
        bool BeAlive { get; }
    }
}
