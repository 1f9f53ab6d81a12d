using System.IO;
using System.Windows;

using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Dialog : Concept<_Stream, Filter>
    {
        /// <summary>
        /// A fresh dialog is built on each read from the current Name and filter parts. Filters
        /// added later apply to the next Load or Save.
        /// </summary>
        private OpenF Opener => new OpenF( Name, Parts );
        private SaveF Saver => new SaveF( Name, Parts );

        public Dialog() : base()
        {}

        public Dialog( Name filter ) : base(filter)
        {}

        public void Load()
        {
            // The stream returned by the dialog becomes this object's Value.
            Set( Opener.Execute() );
        }

        public void Save()
        {
            Set( Saver.Execute() );
        }

        public void Add ( Filter filter )
        {
            base.Add( filter );
        }
    }

    public class Xml : Dialog
    {
        public Xml() : base()
        {}
    }
} // Galnoria/Skin/File
