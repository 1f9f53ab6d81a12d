/*
 * A named skill applied to a value with complements in nominal, reverse or executed form.
 */
namespace Galnoria
{
    public interface ISkill : IName
    {
        void Nominale(IName value, Complement[] operand);

        void Reverse(IName value, Complement[] operand);

        void Execute(IName value, Complement[] operand);
    }
}
