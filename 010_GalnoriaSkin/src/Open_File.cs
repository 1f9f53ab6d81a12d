using System;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class OpenF : FDialog<OpenFileDialog>
    {
        /// <summary>
        /// Each read calls OpenFile again and returns a new stream. For OpenFileDialog the file is
        /// opened read-only.
        /// </summary>
        protected override _Stream Stream => new _Stream( Value.OpenFile() );

        public OpenF( Name name, Enumeration<Filter> filters ) : base( name, filters )
        {}
    }

    /// <summary>
    /// Pairs an Open_File with a flag value, which is handed to Set during Prepare before Execute
    /// is called.
    /// </summary>
    public abstract class Operation : Concept<Open_File>
    {
        protected abstract int Flags { get; }

        public string Selection => Value.Selection;

        public Operation( _Element element ) : base( new Open_File( element ) )
        {}

        protected override void Prepare()
        {
            base.Prepare();
            Value.Set( Flags );
        }

        public abstract void Execute();

        public void Extend( Resource resource )
        {
            Value.Extend( resource );
        }
    }

    public class Saver : Operation
    {
        /// <summary>
        /// The flag values differ between Saver and Opener. They are passed through to Value.Set
        /// unchanged.
        /// </summary>
        protected override int Flags => 2050;

        public Saver(_Element element) : base(element)
        {}

        public override void Execute()
        {
            NativeMethods.Save( Value );
        }
    }

    /// <summary>
    /// A Galnoria ``SaveFileDialog``
    /// </summary>
    public class SaveF : FDialog<SaveFileDialog>
    {
        /// <summary>
        /// SaveFileDialog.OpenFile creates the file, or overwrites an existing one.
        /// </summary>
        protected override _Stream Stream => new _Stream( Value.OpenFile() );

        public SaveF( Name name, Enumeration<Filter> filters ) : base( name, filters )
        {}
    }

    public class Opener : Operation
    {
        protected override int Flags => 4096;

        public Opener( _Element element ) : base( element )
        {}

        public override void Execute()
        {
            NativeMethods.Open( Value );
        }
    }
}// Galnoria/Skin/
