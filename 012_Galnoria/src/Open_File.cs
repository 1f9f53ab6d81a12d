/*
 * Keeps the settings of a native file dialog in one static filer that every Open_File shares.
 * Prepare runs Init to give file and fileTitle fixed buffers, then fills the filter, start folder
 * and title from this instance. Selection reads the chosen path back from the file buffer.
 */
using System;
using System.Windows;
using File_Dialog = Microsoft.Win32.FileDialog;
using Open_File_Data = Microsoft.Win32.OpenFileDialog;
using Save_File_Data = Microsoft.Win32.SaveFileDialog;

namespace Galnoria
{
    public class Open_File : Enumeration<Filter>
    {
        /// <summary>
        /// Because this is static, preparing a second Open_File overwrites the settings of the
        /// first.
        /// </summary>
        private static filer filer = new filer();

        /// <summary>
        /// An untouched buffer trims to an empty string and so counts as incomplete.
        /// </summary>
        public bool Be_Complete { get { return Selection != string.Empty; } }

        public override bool Be_Error { get { return !Be_Complete; } }
		
        public override Name Full_Name { get { return new Name(Names); } }
        

        public override Type Type { get { return Element.Type; } }

        /// <summary>
        /// The selection which is FILER FILE, without the null characters left in its buffer
        /// </summary>
        public string Selection { get { return filer.file.TrimEnd('\0'); } }
		
		public Open_File(_Element element) : base(element) { }

        protected override void Prepare()
        {
            base.Prepare();
			
			Init();

			filer.filter = Full_Name;
			filer.initialDir = Directory.Name;
			filer.title = Type.Name;
			
        }

		private void Init()
		{
			// Buffers of 260 and 100 NUL characters; maxFile and maxFileTitle pass these sizes to
			// the dialog.
			filer.file = new string(new char[260]);
			filer.fileTitle = new string(new char[100]);
			filer.maxFile = filer.file.Length;
			filer.maxFileTitle = filer.fileTitle.Length;
		}

        public void Set(int flags)
        {
            filer.flags = flags;
        }
		
		public void Set(IntPtr pointer)
		{
			filer.owner = pointer;
		}

        public void Extend(Resource resource)
        {
            // The default extension is set only when the resource exists.
            if (Exist(resource))
            {
                filer.defExt = resource.Value;
            }
        }
    }
}
