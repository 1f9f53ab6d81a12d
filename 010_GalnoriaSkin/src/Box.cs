/*
 * Wraps a TextBox of 90 by 20 that starts from the value of a new Question. Renaming names the box
 * after its string form and empties its text.
 */
namespace Galnoria.Skin
{
	using TextBox = System.Windows.Forms.TextBox;
	using System.Drawing;
	using System;

	using Size = Space.Size;

	public class Box : _Control<TextBox>
	{
		protected override int Index
		{
			get { return 0; }
		}

		public override Size Size
		{
			get { return new Size( 90, 20 ); }
		}

		public Box() : base( new Question().Value ) {}

		protected override void Re_Name()
		{
			base.Re_Name();
			Value.Name = ToString();
			// The base renaming also puts the string form in Text, so clearing it here leaves the
			// box empty.
			Clear();
		}

		protected override void Live()
		{
			base.Live();
		}

		void Clear() { Texter( string.Empty ); }

		void Texter( string chaine ) { Value.Text = chaine; }

	}
}
