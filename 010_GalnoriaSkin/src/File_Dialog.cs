/*
 * Base for file dialogs over an Open_File value. The Method a subclass gives decides whether the
 * first part is an Opener or a Saver, and Show runs that part. Prepare extends the value with the
 * subclass Resource when one exists. File, Uri and Selection read back the chosen file.
 */
using System;

namespace Galnoria.Skin
{
    public abstract class File_Dialog : Concept<Open_File, Operation>
    {
        protected abstract method Method { get; }

        #region Attributes

        /// <summary>
        /// True for four methods only: Loader, Openfile, Openlib and Resource. Any other method
        /// makes Default_Parts add a Saver.
        /// </summary>
        private Boolean Mean_Load => Method == method.Loader || Method == method.Openfile || Method == method.Openlib || Method == method.Resource;
        public override bool Be_Complete => First_Part.Be_Complete;

        public Galnoria.File File => new Galnoria.File( Directory, (Name) Selection );

        public String Selection => Current.Selection;

        protected virtual Resource Resource => null;
        public Uri Uri => File.Uri();
        public override _Element Element => Value.Element;
        public override Type Type => Element.Type;

        #endregion

        public File_Dialog(Type type, Directory dir) : base(new Open_File(new File_Element( new _Type(type).Element, dir)))
        { }

        protected override void Prepare()
        {
            base.Prepare();
            if (_Exist.Exist(this, Resource)) Value.Extend(Resource);
        }

        protected override void Default_Parts()
        {
            base.Default_Parts();
            
            // The Saver is cast to Operation so both branches of the conditional have the same
            // type.
            Add(Mean_Load ? new Opener(Element) : (Operation) new Saver(Element)); // Sauveur
        }

        protected void Set( IntPtr pointer )
        {
            Value.Set( pointer );
        }

        protected void Add( Filter filter )
        {
            Value.Add( filter );
        }

        public void Show()
        {
            First_Part.Execute();
        }
    }
} // Galnoria/Skin/File
