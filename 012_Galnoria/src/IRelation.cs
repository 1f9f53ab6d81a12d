/*
 * A concept that relates to other relations, marked with Relate as its natural method.
 */
namespace Galnoria
{
    [Natural_Method(method.Relate)]
    public interface IRelation : IRelate , IConcept
    {
        void Relate(IRelation target);
    }
}
