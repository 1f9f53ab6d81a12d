/*
 * Open is a Ternary whose Stop also stops the Done story and whose completion starts Done. Opener
 * pairs an Open doer with a Close undoer, both built from one resource dictionary, and renames the
 * Doer states.
 */
namespace Galnoria.Core
{
    using System.Windows;
    using System.Windows.Media.Animation;

    [XVerb(method.Open)]
    public class Open : Ternary
    {
        public Open(ResourceDictionary resources) : base(resources)
        {
        }

        public override void Stop()
        {
            base.Stop();
            Done.Stop();
        }

        public override void Completed()
        {
            base.Completed();
            Done.Begin();
        }
    }

    public class Opener : Doer<Open, Close>
    {
        public bool Be_Opened => Be_Done;
        public bool Be_Opening => Be_Doing;
        public bool Be_Closing => Be_Undoing;
        public bool Be_Closed => Be_Undone;

        public Opener(ResourceDictionary resources) : base(new Open(resources), new Close(resources))
        {
        }
    }
}
