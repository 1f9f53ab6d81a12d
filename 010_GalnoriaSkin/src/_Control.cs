/*
 * Base for wrapped Windows Forms controls, which it holds as Value. Prepare sizes and docks the
 * control, sets its tab index, may add a name label and an image, and then adds each part's
 * control as a child. Start suspends layout and Finish resumes it. Live sends mouse clicks to the
 * left and right hooks.
 */
namespace Galnoria.Skin
{
	using System.Drawing;
	using System.Windows.Forms;

	using Size = Space.Size;
	using Height = Space.Height;
	using Length = Space.Length;
	using Object;
	

	
	public abstract class _Control<control> : Concept<control, IControl>, IControl where control : Control
	{
		/// <summary>
		/// Each subclass gives its size in Galnoria units. Shape converts it through Drawing, and
		/// Height and Length read from it.
		/// </summary>
		public abstract Size Size { get; }

		// Conditions :

		protected MouseEventHandler Mouse
		{
			get { return new MouseEventHandler( Click ); }
		}

		protected Assembly Assembly
		{
			get { return new Assembly(); }
		}

		/// <summary>
		/// When a subclass returns true, Controler adds a Label that carries this control's name.
		/// </summary>
		protected virtual bool To_Label { get { return false; } }

		// Property :

		protected virtual bool Be_Visible
		{
			get { return true; }
		}

		protected virtual int Index
		{
			get { return 0; }
		}

		protected virtual DockStyle DockStyle
		{
			get { return DockStyle.Top; }
		}

		protected virtual Image Image
		{
			get { return null; }
		}

		public RowStyle Style
		{
			get { return new RowStyle( SizeType.Percent, PerCent ); }
		}

		protected virtual float PerCent
		{
			get { return 10; }
		}

		/// <summary>
		/// The child controls of Value; Add, Remove and Empty all work on this collection.
		/// </summary>
		Control.ControlCollection Collection
		{
			get
			{
				var d = Value;

				return d.Controls;
			}
		}
		
		public Control Control
		{
			get { return Value; }
		}

		// Size :

		public Height Height
		{
			get { return Size.Height; }
		}
		
		public Length Length
		{
			get { return Size.Length; }
		}

		public Icon Icon
		{
			get { return null; }
		}

		// Constructors :
	
		public _Control() {}

		public _Control( string name ) : base( name ) {}

		public _Control( Name name ) : base( name ) {}

		public _Control( Control d ) : base( d ) {}

		public _Control( System.Collections.Generic.IEnumerable<IControl> parts ) : base( parts ) {}

		// Conditions :


		protected override void Prepare()
		{
			// Steps run in this order, so each override sees the results of earlier ones. A
			// control given none gets its Default first; base.Prepare then runs Re_Value and
			// Re_Name once each, so Shape runs after the name is set, and Display runs last.
			if( !Exists ) Set( Default );
			base.Prepare();
			Shape();
			Order();
			Controler();
			Imagise();
			Appear();
			Display();
		}

		
		public virtual void Re_Name( Name name ) {}

		protected virtual void Add_Instance( IConcept sender, Arguments args ) {}

		// Methods :

		protected virtual void Appear()
		{
			// The parts are the child controls, added in order after the image.
			foreach( IControl part in Instances ) Add( part.Control );
		}

		protected virtual void Display() {}

		private void Controler()
		{
			if( To_Label )
				Add( new Label( Name ).Value );
		}

		protected virtual void Imagise()
		{
			var image = Image;
			// With no image, nothing is added, so the children come in the order label, image,
			// then parts.
			if( image != null ) Add( image.Value );
		}

		protected void Add( Control d )
		{
			Collection.Add( d );
		}
		
		protected override void Re_Name()
		{
			base.Re_Name();
			var d = Value;
			// Name and Text both take the string form. Box clears the text again after this.
			d.Name = ToString();
			d = Value;
			d.Text = ToString();
		}

		protected override void Live()
		{
			base.Live();
			Value.MouseClick += Mouse;
		}
		
		protected virtual void Shape()
		{
			var d = Value;
			d.Dock = DockStyle;
			d = Value;
			// With the default Top dock, the control keeps this height but is stretched to the
			// parent's width.
			d.Size = Size.Drawing;
		}
		
		protected override void Start()
		{
			base.Start();
			var d = Value;
			// Layout stays suspended until Finish, so the changes made in between do not each
			// cause a relayout.
			d.SuspendLayout();
		}
		
		private void Order()
		{
			var d = Value;
			d.TabIndex = Index;
		}
		
		protected override void Finish()
		{
			base.Finish();
			var d = Value;
			// ResumeLayout(false) skips the pending layout, and the PerformLayout that follows
			// runs it once.
			d.ResumeLayout( false );
			d = Value;
			d.PerformLayout();
		}
		
		protected void Remove( Name name )
		{
			// The loop runs over a copy, so removing children does not disturb it. The match is on
			// part of the text, so the name "Graph" also removes a child whose text is "Graph 2".
			foreach( Control d in new System.Collections.ArrayList( Collection ) )
				if( d.Text.Contains( name.ToString() ) ) Collection.Remove( d );
		}
		
		protected virtual void Hide()
		{
			var d = Value;
			d.Visible = false;
		}
		
		protected virtual void Empty()
		{
			if( _Exist.Exist( this, Value ) )
				Collection.Remove( Value );
		}
		
		public virtual void Show()
		{
			var d = Value;
			d.Visible = true;
		}

		protected virtual void Click( object Object, MouseEventArgs args )
		{
			// A middle click or any other button reaches neither hook.
			if( args.Button == MouseButtons.Left ) Click_Left( args );
			if( args.Button == MouseButtons.Right ) Click_Right( args );
		}
		
		protected virtual void Click_Left( MouseEventArgs args ) {}

		protected virtual void Click_Right( MouseEventArgs args ) {}
		
	}
}
