/*
 * Builds a two-part life span, shown as its parts joined by a vertical bar, from the first items
 * of a birth and a death. Prepare acts only on a known birth and picks the birth-only or
 * birth-and-death path by whether a known death exists.
 */
using Galnoria.Gedcom;
using Galnoria.Time;
using Galnoria.Object;

namespace Galnoria.Family
{
#pragma warning disable

	public class Relative_Age : Being.Life
	{

		protected override Template Template
		{
			get
			{
			   return new Template(Statics.Position0+" | "+Statics.Position1);
			}
		}
		public Relative_Age(Birth birth,Death death)
		: base(birth.First,death.First)
		{}

		public
		Relative_Age(string filter)
		: base(filter)
		{}

		protected override void Prepare()
		{
			base.Prepare();

			if (_Exist.Exist(this,Birth) && !Birth.Be_Unknown)
			{
				if (!_Exist.Exist(this,Death) || Death.Be_Unknown)
				{
					Set_Birth();
					Set_Age(true);
				}
				else
				{
				   Set_Birth_Death();
				   Set_Age(false);
				}
			}

		}

		private void Set_Age(bool death_is_knwown)
		{
			// Cases are tried in order against Now: alive, then not yet born, otherwise dead,
			// which puts birth at position 0 and death at 1.
			if (Be_Alive(Now))
			{
				Set_Alive();
			}
			else
				if (!Be_Born(Now))
					Set_Not_Born_Yet();
				else
				   Set_Already_Dead();
		}

		private void Set_Birth()
		{
			Manys.Set(0,new Time.Date(Birth.Year));
		}
		private void Set_Already_Dead()
		{
			Manys.Set(0,Birth);
			Manys.Set(1,Death);
		}
		private void Set_Birth_Death()
		{

		}

		private void Set_Alive()
		{

		}

		private void Set_Not_Born_Yet()
		{

		}
	}
}
