/*
 * Contract for objects that can be renamed through Set with a new name.
 */
namespace Galnoria.Ontology
{
    public interface ISet
    {
        void Set(string newName);
    }
}
