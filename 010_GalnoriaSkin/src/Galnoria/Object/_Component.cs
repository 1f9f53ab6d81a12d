namespace Galnoria.Object
{
	using System.Windows.Forms;
	using System.Drawing;
	using System.ComponentModel;
	using System;

	using Size = Space.Size;
	using Height = Space.Height;
	using Length = Space.Length;
	
	/// <summary>
	/// Base for non-control components such as menu items, separators and tray icons. Galnoria's
	/// Size is converted for Windows Forms through Drawing.
	/// </summary>
	public abstract class _Component< component > : Concept< component, IName > where component : Component
	{
		public abstract Size Size { get; }

		
		protected MouseEventHandler Mouse
		{
			// Each read makes a new delegate bound to the private Click below.
			get { return new MouseEventHandler( Click ); }
		}

		protected bool Be_Visible
		{
			get { return true; }
		}
		
		public Height Height
		{
			get { return Size.Height; }
		}
		
		public Length Length
		{
			get { return Size.Length; }
		}

		public System.Drawing.Size Drawing
		{
			get { return Size.Drawing; }
		}


		public _Component() {}

		public _Component( string name ) : base( name ) {}

		public _Component( Name name ) : base( name ) {}

		public _Component( component d ) : base( d ) {}

		protected override void Prepare()
		{
			// A component given none gets its Default first.
			if( !Exists ) Set( Default );
			base.Prepare();
		}
		

		void Click
			( object Object, MouseEventArgs args )
		{}
		
	}
}
