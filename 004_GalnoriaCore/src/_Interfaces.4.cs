/*
 * A left-right pair, and a couple that returns the other member.
 */
namespace Galnoria.Core
{
    public interface IPair<type> { type Left { get; } type Right { get; } }
    public interface ICouple<type> : IPair<type> where type : IConcept
    {
        type Other(type target);
    }
}
