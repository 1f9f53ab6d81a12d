/*
 * Blue colour chunk, whose Start offset into the name is 7.
 */
namespace Galnoria.Data
{
    internal class Blue : Chunk
    {
        protected override int Start
        {
            get { return 7; }
        }

        public Blue(string name)
            : base(name)
        { }
    }
}
