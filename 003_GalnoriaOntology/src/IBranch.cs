/*
 * Contract for choosing a branch by a selection string and loading one.
 */
namespace Galnoria.Ontology
{
    public interface IBranch
    {
        void Select(string selection);

        void Load(string selection);
    }
}
