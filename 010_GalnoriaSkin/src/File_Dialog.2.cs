/*
 * Base for file dialogs built over an Open_File, which combines the element of the given type with
 * a directory. Default_Parts adds an Opener for load-like methods and a Saver for any other
 * method. Show runs that operation, and completion follows it too. Prepare extends the dialog with
 * Resource when one exists. File joins Directory with the current selection.
 */
namespace Galnoria.Skin
{
	using ExecuteDelegate = System.Func<Operation, bool>;
	using System;

	public abstract class File_Dialog : Concept<Open_File, Operation>
	{
		protected abstract method Method { get; }
		
		public override bool Be_Complete
		{
			get { return First_Part.Be_Complete; }
		}

		bool Mean_Load
		{
			// Load, Open, Video and Zoom pick an Opener. Every other method value falls to a
			// Saver.
			get { return Method == method.Load || Method == method.Open || Method == method.Video || Method == method.Zoom; }
		}

		public Galnoria.File File
		{
			get { return new Galnoria.File(Directory, Selection); }
		}

		public string Selection
		{
			get { return Current.Selection; }
		}

		protected virtual Resource Resource { get { return null; } }

		public Uri Uri
		{
			get
			{
				return File.Uri;
			}
		}

		public override _Element Element
		{
			get
			{
				return Value.Element;
			}
		}

		public override System.Type Type
		{
			get
			{
				return this.Element.Type;
			}
		}

		public File_Dialog( System.Type type, Directory dir ) : base( new Open_File( new File_Element( new _Type( type ).Element, dir ) ) ) {}

		protected override void Prepare()
		{
			base.Prepare();

			// Resource is null unless a subclass overrides it, so by default no extension is
			// applied.
			if( _Exist.Exist( this, Resource ) ) Value.Extend( Resource );
		}

		protected override
			void Default_Parts()
		{
			base.Default_Parts();
			var d = this;
			Operation e;

			if( !Mean_Load ) e = new Saver( this.Element );
			else e = new Opener( this.Element );

			d.Add( e );
		}

		protected void Set( IntPtr pointer )
		{
			Value.Set(pointer);
		}

		protected void Add( Filter filter )
		{
			Value.Add( filter );
		}

		public void Show()
		{
			// Runs whichever operation Default_Parts added, opening or saving.
			First_Part.Execute();
		}
	}
}
