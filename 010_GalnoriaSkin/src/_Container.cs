/*
 * Base for split containers. Subclasses give the splitter distance and width, and Shape applies
 * them after the shared docking and sizing. A single part goes into the first panel; a pair puts
 * its second part into the second panel. Re_Value puts a new Taber in the first panel.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;
	using System.Drawing;
	using System;

using Size = Space.Size;

	public abstract class _Container : _Control<SplitContainer>, IDouble
	{
		// Data :

		public abstract int Distance { get; }

		public abstract int Y { get; }

		protected override int Index { get { return 0; } }

		Control.ControlCollection Controls1 { get { return Value.Panel1.Controls; } }

		Control.ControlCollection Controls2 { get { return Value.Panel2.Controls; } }

		protected Taber Taber { get { return (Taber) Parts.Ruben(); } }

		public override Size Size
		{
			get { return new Size( 50, 20 ); }
		}

		public _Container() {}

		protected override void Re_Value()
		{
			base.Re_Value();
			Add( new Taber() );
		}

		protected void Add( IControl instance )
		{
			// Only the paired Add sends a control to Panel2; every other Add goes to Panel1.
			Controls1.Add( instance.Control );
		}

		void Add( IControl first, IControl second )
		{
			Add( first );
			AddSecond( second.Control );
		}

		void AddSecond( Control control )
		{
			Controls2.Add( control );
		}

		protected override void Shape()
		{
			base.Shape();
			Value.SplitterDistance = Distance;
			Value.SplitterWidth = Y;
		}
	}
}
