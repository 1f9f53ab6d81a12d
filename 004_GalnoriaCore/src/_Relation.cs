/*
 * A Concept over any IConcept with a name part, with a single parameterless constructor.
 */
namespace Galnoria.Core
{
    public class _Relation : Concept<IConcept, IName>
    {
        public _Relation()
        {
        }
    }
}
