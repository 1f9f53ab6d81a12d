/*
 * Declares the formats the ontology can name; Excel is the only one.
 */
namespace Galnoria.Ontology
{
    public enum format
    {
        Excel,
    }
}
