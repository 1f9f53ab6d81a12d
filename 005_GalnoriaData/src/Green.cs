/*
 * Green colour chunk, whose Start offset into the name is 5.
 */
namespace Galnoria.Data
{
    internal class Green : Chunk
    {
        protected override int Start
        {
            get { return 5; }
        }

        public Green(string name)
            : base(name)
        { }
    }
}
