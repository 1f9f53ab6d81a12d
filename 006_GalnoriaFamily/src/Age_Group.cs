/*
 * Sorts an age into one of six named ranges. Age_Group holds the ranges as parts in a fixed order,
 * with Unknown (0 to 120) at index 0. Prepare first selects index 0, then, when an age was given,
 * selects each later range that contains it. Slice stores a range as its two parts and shows it
 * through a two-position template, and each subclass only fixes the bounds.
 */
using Galnoria;

namespace Galnoria.Family
{
#pragma warning disable //disables warning "Emternal fields declaration"

	public class Age_Group : Concept<Integer,Slice>
	{
		public bool Be_Known
		{
			get 
			{
				// Unknown stays selected when no age was given or when no range from index 1 on
				// contains it.
				return !(Parts.Manys.Position==0);
			}
		}
		public Age_Group()
		: base()
		{}

		public Age_Group(Integer age)
		: base(age)
		{}


		/// <summary>
		/// The slices, the unknown one at position 0.
		/// </summary>
		protected override void Default_Parts()
		{
			base.Default_Parts();
			Add(new Slice[]{new Unknown(),new Child(),new Youth(),new Adult(),new Middle_Age(),new Senior()});
		}

		protected override void Prepare()
		{
			base.Prepare();

			Select(0);

			if (Value != null)
			     Set(Value);
		}

		private void Set(Integer age)
		{
			// The loop starts at 1 because Unknown's 0-120 span would contain every age. Select
			// runs for each matching slice in index order, so if In counts bounds, 65 matches both
			// Middle_Age and Senior and Senior is selected last.
			for(int c=1;c<Parts.Count;c++)
				if(age.In(this.Instance(c).Start,this.Instance(c).End))
					Select(c);
		}


	}

//********************************************************

	public class Slice : Concept<string,Integer>
	{
		public Integer Start
		{
			get 
			{
				return First_Part;
			}
		}
		public Integer End
		{
			get 
			{
				return Second_Part;
			}
		}
		public string Pretty_Name
		{
			get 
			{
				return new Pattern<Integer>(Template,new Integer[]{Start,End}).Name;
			}
		}
		public override Template Template
		{
			get
			{
			  return new Template(Statics.Position0+"-"+Statics.Position1);
			}
		}
		public Slice()
		: base(0,120)
		{}

		public Slice(Integer from)
		: base(from,120)
		{}

		public Slice(Integer from, Integer to)
		: base(from,to)
		{}

	}

	public class Child : Slice
	{
		public Child()
		: base(0,12)
		{}
	}
	
	public class Adult : Slice
	{
		public Adult()
		: base(21,40)
		{}
	}

	public class Senior : Slice
	{
		public Senior()
		: base(65)
		{}
	}
	
	public class Middle_Age : Slice
	{
		public Middle_Age()
		: base(41,65)
		{}
	}


	public class Youth : Slice
	{
		public Youth()
		: base(13,20)
		{}
	}
	
	public class Unknown : Slice
	{
		public Unknown()
		: base()
		{}
	}

}
