/*
 * Red colour chunk, whose Start offset into the name is 3.
 */
namespace Galnoria.Data
{
    internal class Red : Chunk
    {
        protected override int Start
        {
            get { return 3; }
        }

        public Red(string name)
            : base(name)
        { }
    }
}
