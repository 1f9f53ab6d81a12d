/*
 * Extends the Gedcom person with family views and editing. Children, partners and parents come
 * from lookups by relation kind, and siblings are derived from the parents' children. Setters
 * write GEDCOM lines (BIRT with DATE or PLAC, and SEX) onto the person's element. The story text
 * moves between a FlowDocument and a Story built from the person's name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;

using Galnoria.Gedcom;
using Galnoria.Being;
using Galnoria.Concept;
using Galnoria.Time;
using Galnoria.Space;

namespace Galnoria.Family
{
#pragma warning disable

	public class Person2 : Gedcom.Person2
	{
		public override bool Be_Complete
		{get{return Parents.Be_Complete;}}

		/// <summary>
		/// Both completeness and error depend only on the parents: a person with no parents
		/// recorded is an error.
		/// </summary>
		public override bool Be_Error
		{get{return Parents.Be_Empty;}}

		public bool Be_Current(Person partner)
		{return false;}

		private bool Have_Story
		{
			get {return _Exist.Exist(this,Story);}
		}
		/// <summary>
		/// When the birth has no date, the text is the separator followed by the place, or only the
		/// separator if the place is empty too.
		/// </summary>
		public string Birth_Date_Place
		{get {return Birth.Date?.ToString()+Statics.Space+Birth_Place;}}

		/// <summary>
		/// The PLAC of the birth, empty when none is recorded.
		/// </summary>
		public string Birth_Place
		{get {return Birth.Second?.Name ?? string.Empty;}}

		public string Death_Place
		{get {return Death.Second?.Name ?? string.Empty;}}
		public Age_Group Age_Group
		{
			get
			{
				// A new group is built from Age() on each read, and nothing is cached.
				return new Age_Group(Age());
			}
		}
		public Relative_Age Relative_Age
		{
			get
			{
				return new Relative_Age(Birth,Death);
			}
		}
		public IEnumerable<Photo> Photos
		{get {return base.Photos;}}
		/// <summary>
		/// First throws when no Identity photo is related.
		/// </summary>
		protected Photo Identity
		{get {return Relations<Photo>(relation.Identity).First();}}

		public Story Story
		{get{return new Story(Name);}}

		private TextRange Text(FlowDocument doc)
		{
			return new TextRange(doc.ContentStart,doc.ContentEnd) ;
		}

		public IEnumerable<Person> _Children
			{get {return Relations<Person>(relation.Child);}}
		public IEnumerable<Person> Partners
			{get{return Relations<Person>(relation.Partner);}}
		public Being.Parents Parent(Person partner)
		{
			return new Being.Parents(this,partner);
		}
		public IEnumerable<Person> _Parents
			{get{return Relations<Person>(relation.Parent).Where(parent => parent != null);}}

		/// <summary>
		/// Children of all the parents except this person, each once.
		/// </summary>
		public IEnumerable<Person> _Siblings
			{get {var parents = _Parents.ToList(); return Static.Children(parents).Where(child => parents.All(parent => parent.Children.Contains(child))).Except(this).Cast<Person>();}}

		/// <summary>
		/// Children of one parent only.
		/// </summary>
		public IEnumerable<Person> _Half_Siblings
		{get {return Static.Children(_Parents).Except(this).Except(_Siblings).Cast<Person>();}}

		/// <summary>
		/// A sibling must be a child of every non-null parent. With parents A and B, a child of A
		/// alone fails the All test and appears in Half_Siblings instead.
		/// </summary>
		public override IEnumerable<Person> Siblings
		{get {return _Siblings;}}

		public override IEnumerable<Person> Half_Siblings
		{get {return _Half_Siblings;}}
		//**********************************************************************

		public Person2()
		{}

		public Person2(Person person)
		:base(person.Element)
		{}

		public Person2(_Element element)
		:base(element)
		{}

		public Person2(string first,string last
		, Time.Date birth,gender gender)
		: this(new Person(new Name(first,last),birth,gender))
		{}

//**********************************************************************

		/// <summary>
		/// The family relates the person to its members and becomes one of the person's families.
		/// </summary>
		public override void Relate(IConcept family)
		{
			((Family)family).Relate(this);
			// The cast throws for any concept that is not a Family. The family relates its members
			// before it is added to the person.
			Add((IName)family);
		}
		public void Set_Spouse(Person spouse)
		{
			// Couple records the Partner kind, so the spouse is found through Partners.
			Relate(new Couple(spouse));
		}
		public override void Relate(IName photo,int pos)
		{

			// Only position 0 is handled, and the photo there is flagged as avatar before it is
			// related; other positions do nothing.
			if (pos==0)
			{
				Photo pho = (Photo)photo;
				pho.Be_Avatar = true;
				Relate(pho);
			}
		}
//**********************************************************************

		/// <summary>
		/// A new last BIRT line takes the date, keeping the place.
		/// </summary>
		public void Born(Time.Date birth_Date)
		{
			Born("DATE", birth_Date.Value);
		}
		public void Born(Space.Place place)
		{
			Born("PLAC", place.Name);
		}
		private void Born(string tag, object value)
		{
			// The last BIRT element is reused when one exists, so a DATE and a PLAC set by
			// separate calls can land in the same event.
			_Element birth = Element.Elements("BIRT").LastOrDefault() ?? new _Element("BIRT");
			birth.SetElementValue(tag, value);
			Add(birth);
		}
		public void Set(Photo photo)
		{
		 Relate(photo);

		}
		/// <summary>
		/// A new last SEX line.
		/// </summary>
		public void Set(gender gender)
		{
			// Any gender other than Male is written as F.
			Add(new _Element("SEX", gender == gender.Male ? "M" : "F"));

		}
		private void Relate(Photo photo)
		{
		}

//****** Story *********************************

		public void Load()
		{
		}
		public void Load(FlowDocument doc)
		{
			// Story is rebuilt from Name on every access, so Load and Save act on the story named
			// after the person at that moment.
			Story.Load(Text(doc));
		}
		public void Save(FlowDocument doc)
		{
			Story.Write(Text(doc));
		}

		private void Delete()
		{
			// Delete is only asked of a story that exists.
			if (Have_Story)
			    Story.Delete();
		}

		private bool Test_Forgetable()
		{
			return false;
		}

	}
}
