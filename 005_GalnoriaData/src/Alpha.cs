/*
 * Alpha colour chunk, whose Start offset into the name is 1.
 */
namespace Galnoria.Data
{
    internal class Alpha : Chunk
    {
        protected override int Start
        {
            get { return 1; }
        }

        public Alpha(string name)
            : base(name)
        { }
    }
}
