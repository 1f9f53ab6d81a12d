/*
 * Many built from a single value of the type argument.
 */
namespace Galnoria
{
    public class Word<Struct> : Many<Struct>
    {
        public Word(Struct name)
            : base(name)
        {
        }
    }
}
