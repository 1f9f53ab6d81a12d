using Galnoria.Space;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Cursor : Concept<System.Windows.Forms.Cursor, IName>
    {
        public Cursor(System.Windows.Forms.Cursor cursor) : base(cursor)
        { }

        protected override void Prepare()
        {
            base.Prepare();
            // Preparing a Cursor changes the application's current pointer immediately.
            System.Windows.Forms.Cursor.Current = Value;
        }
    }
}
