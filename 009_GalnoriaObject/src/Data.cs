/*
 * Data points a Directory at a folder under the local application data path, adding up to two
 * extra segments. When preparation finds that folder missing, it creates it.
 */
using System;
using this_Path = System.IO.Path;

namespace Galnoria.Object
{
	public class Data : Directory
	{
		private static string Local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

		public Data(Name dir, string name) : base(new global::System.IO.DirectoryInfo(this_Path.Combine(Local, dir.ToString(), name))) { }
		public Data(string App, string AppData) : base(new global::System.IO.DirectoryInfo(this_Path.Combine(Local, App, AppData))) { }
		public Data(string dir) : base(new global::System.IO.DirectoryInfo(this_Path.Combine(Local, dir))) { }
		public Data(Name name) : base(new global::System.IO.DirectoryInfo(this_Path.Combine(Local, name.ToString()))) { }
		public Data() : base(new global::System.IO.DirectoryInfo(Local)) { }

		/// <summary>
		/// When the directory is missing from the disk, it is created.
		/// </summary>
		protected override void Prepare()
		{
			base.Prepare();
			if (!Exists) Create();
		}

		private void Create()
		{
			// Errors from Re_Set or Create are swallowed, so a folder that can't be made stays
			// missing and no exception is raised.
			try
			{
				Re_Set();
				Value.Create();
			}
			catch
			{ }
		}
	}
}
