using System;
using System.IO;

namespace Galnoria {
	/// <summary>
	/// Provides the features for programmer to access with a folder directory.
	/// </summary>
	public class Folder : Directory {
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Folder"/> class to access a 
		/// <see cref="Environment.SpecialFolder"/>.
		/// </summary>
		/// <param name="name">A defined <see cref="Environment.SpecialFolder"/> to access.</param>
		public Folder(Environment.SpecialFolder name) : base(Environment.GetFolderPath(name)) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Folder"/> class to access a 
		/// <see cref="Environment.SpecialFolder"/>, this with a a subbfolder.
		/// </summary>
		/// <param name="name">A defined <see cref="Environment.SpecialFolder"/> to be access.</param>
		/// <param name="subDir">A sub folder to combined in the main <see cref="Folder"/>.</param>
		public Folder(Environment.SpecialFolder name, string subDir) : base(Environment.GetFolderPath(name), subDir) {
		}

		/// <summary>
		/// Initialize a new instance of the <see cref="Folder"/> class to access a 
		/// <see cref="Directory"/> on a given path.
		/// </summary>
		/// <param name="dir">A path to be access.</param>
		public Folder(string dir) : base(dir) {
		}

		/// <summary>
		/// Initialize a new instance of the <see cref="Folder"/> clas to access a 
		/// <see cref="Directory"/> on a given path, this with a 
		/// sub folder to combined with the main folder.
		/// </summary>
		/// <param name="mainDir">A main <see cref="Directory"/> to be access.</param>
		/// <param name="subDir">A sub folder to be combined with the main path.</param>
		public Folder(string mainDir, string subDir) : base(mainDir, subDir) {
		}

		/// <summary>
		/// Initialize a new instance of the <see cref="Folder"/> clas to access a 
		/// <see cref="Directory"/> on a given path, this with a 
		/// sub folder to combined with the main folder.
		/// </summary>
		/// <param name="app">Name of the application folder.</param>
		/// <param name="mainDir">A main <see cref="Directory"/> to be access.</param>
		/// <param name="subDir">A sub folder to be combined with the main path.</param>
		public Folder(string app, string mainDir, string subDir) : base(app, mainDir, subDir) {
		}

		#endregion

		/// <summary>
		/// When overriden on inhered classes you could specify the your own custom way of preparing 
		/// the selected folders and files when is requested to and if do not exist, let it prepare them.
		/// </summary>
		protected override void Prepare() {
			// The base preparation runs first so that, by the time Exists is checked, the folder
			// state matches whatever the base class has already prepared. Checking before
			// base.Prepare could act on a state that the base step then changes.
			base.Prepare();
			// Create is called only when Exists reports the folder missing, so an existing folder
			// is never recreated by this step, and repeated calls to Prepare leave it as it is.
			if(!Exists) Create();
		}
	}
}
