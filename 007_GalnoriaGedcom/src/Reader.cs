using Galnoria.Object;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Loads a file, converts its lines to XML, then merges continuations.
    /// </summary>
    public class Reader : XFile
    {
        public Reader(string fullname) : base(fullname)
        {
        }

        protected override void Prepare()
        {
            base.Prepare();
            // Conversion must come first, since continuation merging works on the converted
            // elements.
            Convert();
            Combine();
        }

        private void Combine()
        {
            new Continueds(this);
            Document.Combine();
        }
    }
}
