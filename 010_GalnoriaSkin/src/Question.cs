/*
 * Label at 50 percent with tab index 0, placed at 143, 78. It shows a fixed French prompt asking
 * the user to type a question as one sentence ending with '?'.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;
	using System;

	using _Size = Space.Size;
	using Position = Object.Position;

	public class Question : Label
	{
		protected override float PerCent { get { return 50; } }

		protected override int Index
		{
			get { return 0; }
		}

		public override Name Name
		{
			get { return new Name( "Posez votre question ici sous forme d'une phrase, terminée par un '?' :" ); }
		}
		
		public override Position Position
		{
			get { return new Position( 143, 78 ); }
		}

		public Question() {}

		void Display( object sender, Question args ) {}

	}
}
