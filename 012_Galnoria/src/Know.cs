/*
 * A verb built as the opposite of a Not made from a flag.
 */
namespace Galnoria
{
    public class Know : Opposite
    {
        public Know(bool boole) : base(new Not(boole)) { }
    }
}
