/*
 * Models beings and genealogy, with people read from GEDCOM-style element trees: INDI records with
 * NAME, SEX, BIRT and DEAT lines. Human and Person do not cache these values. Each read of a
 * gender, a date or a kin list builds new wrapper objects from the element or from the person's
 * relations. Person finds kin by walking relations of the relation kinds and through Parents and
 * its father/mother Couple. Family holds a Parents as its first item and the children as its
 * instances. Parents.Relate links the two parents to each other, and static extension methods
 * filter people by gender and flatten families into parents or children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galnoria;
using Galnoria.Ontology;
using Galnoria.Time;
using Galnoria.Object;
using Galnoria.Thing;
using Galnoria.Space;
using System.Collections;

namespace Galnoria.Being
{
	//BEING
	public enum gender { Male, Female }
	/// <summary>
	/// Plain beings have no dates, so the Be_Alive property is fixed; every constructor hands the
	/// name or element to Concept.
	/// </summary>
	public class Being : Galnoria.Ontology.Concept
	{
		/// <summary>
		/// Every being, persons included, answers true here; Person's date-taking Be_Alive methods
		/// are separate overloads and do not change this property.
		/// </summary>
		public override System.Boolean Be_Alive { get { return true; } }
		public Being() { }
		public Being(Name name) : base((string)name) { }
		public Being(string name) : base(name) { }
		public Being(_Element element) : base(element) { }
	}
	/// <summary>
	/// Unlike Business, Association and Client, which derive straight from Being, this type is a
	/// Human.
	/// </summary>
	public abstract class Professionnal : Human
	{
		public Professionnal(Url url) { }
		public Professionnal() { }
	}
	public class Business : Being
	{
		public Business() { }
		public Business(string name) : base(name) { }
		public Business(_Element element) : base(element) { }
	}
	public class Association : Being
	{
		public Association() { }
	}
	public class Client : Being
	{
		public Client() { }
	}

	//HUMAN
	public class Human : Being, IEquatable<Human>
	{
		/// <summary>
		/// The || short-circuits, so the cast runs only when the base test fails; at that point
		/// other must be a Human, because casting another concept throws.
		/// </summary>
		public override bool Be(IConcept other) { return base.Be(other) || this.Equals((Human)other); }

		/// <summary>
		/// Two humans are equal when other Be this human's name seen as an IName; other must not be
		/// null.
		/// </summary>
		public bool Equals(Human other) { return other.Be((IName)Name); }

		/// <summary>
		/// Each read goes through Gender, so the last SEX line is parsed again every time.
		/// </summary>
		public bool Be_Male { get { return (bool)Gender.Be_Male; } }

		public bool Be_Female { get { return (bool)Gender.Be_Female; } }

		public IEnumerable<Human> GrandFather { get { return Ascendant(1); } }

		public IEnumerable<Human> Fathers { get { return Ascendant(0); } }

		public IEnumerable<Human> Son { get { return Descendant(0); } }

		public IEnumerable<Human> GrandSon { get { return Descendant(1); } }

		protected IEnumerable<Human> Ascendant(int generation) { return null; }

		protected IEnumerable<Human> Descendant(int generation) { return null; }

		/// <summary>
		/// Each read builds a new Gender from the last SEX line of Element.
		/// </summary>
		[Component]
		public Gender Gender { get { return new Gedcom.Gender(Element.Elements("SEX").LastOrDefault()); } }

		/// <summary>
		/// The name's words are rebuilt into a Full_Name and its Value is returned.
		/// </summary>
		public String Full_Name { get { return new Full_Name(Name).Value; } }

		public Human() { }

		public Human(string name) : base(name) { }

		public Human(Last_Name name) : base(name.ToString()) { }

		public Human(First_Name first) : base(first.ToString()) { }

		/// <summary>
		/// The first name is passed ahead of the surname when the two are joined into one Name.
		/// </summary>
		public Human(Last_Name name, First_Name first) : base(new Name((string)first, (string)name)) { }

		/// <summary>
		/// The name, birth and gender are turned into an INDI element by Record before the base
		/// constructor stores it.
		/// </summary>
		public Human(Name name, Date birth, gender gender) : base(Record(name, birth, gender)) { }

		public Human(_Element element) : base(element) { }

		/// <summary>
		/// A human made in code is held like an imported INDI record, named after its words: NAME
		/// with the last of several words as surname, SEX, and BIRT with its DATE when given.
		/// </summary>
		protected static _Element Record(Name name, Date birth, gender gender)
		{
			_Element record = new _Element("INDI");
			if (name != null)
			{
				// The name is set on the record itself as well as written below as a NAME line.
				record.Set(name);
				// For words a, b, c (Count 3) the line reads "a b /c/": every word but the last,
				// then the last between slashes. A one-word name is written as name.String with no
				// slashes.
				record.Add(new _Element("NAME", name.Count > 1 ? string.Join(" ", name.Instances.Take(name.Count - 1)) + " /" + name.Last + "/" : name.String));
			}
			// Any value other than Male is written as F.
			record.Add(new _Element("SEX", gender == gender.Male ? "M" : "F"));
			// The DATE element is nested inside BIRT, and with no birth no BIRT line is added at
			// all.
			if (birth != null) record.Add(new _Element("BIRT", new _Element("DATE", birth.Value)));
			return record;
		}
	}
	public class Full_Name : Name
	{
		public Full_Name(First_Name first, Last_Name last) : base(first.ToString(), last.ToString()) { }

		public Full_Name(Name name) : base(name.Instances) { }
	}
	public class First_Name : Name
	{
		public First_Name(string name) : base(name) { }
	}
	public class Last_Name : Name
	{
		public Last_Name(string name) : base(name) { }
	}
	/// <summary>
	/// Woman() goes through Person(gender) and Human(null, null, gender), so its record holds only
	/// a SEX F line.
	/// </summary>
	public class Woman : Person
	{
		public Woman() : base(gender.Female) { }
		public Woman(_Element element) : base(element) { }
		public Woman(Name name, Date birth) : base(name, birth, gender.Female) { }
	}
	public class Man : Person
	{
		public Man() : base(gender.Male) { }
		public Man(Name name, Date birth) : base(name, birth, gender.Male) { }
		public Man(_Element element) : base(element) { }
	}
	/// <summary>
	/// The count of 2 passed to the base matches the two values that Add registers.
	/// </summary>
	public class Gender : Exhaustive<gender>
	{
		/// <summary>
		/// With nothing selected, Be_Male and Be_Female are both false.
		/// </summary>
		public Boolean Be_Male { get { return (Boolean)(Be_Selected && Current == gender.Male); } }

		public Boolean Be_Female { get { return (Boolean)(Be_Selected && Current == gender.Female); } }

		public Gender(gender gender) : base(2, gender) { }

		public Gender(_Element element) : base(2, element) { }

		public static implicit operator Gender(gender gender) { return new Gender(gender); }

		/// <summary>
		/// Registration order gives Male index 0 and Female index 1, which Set(gender) depends on.
		/// </summary>
		protected override void Add()
		{
			Add(gender.Male);
			Add(gender.Female);
		}

		public void Set(gender gender) { Set(gender == gender.Male ? 0 : 1); }
	}
	// GENDER

	// PERSON
	public class Person : Human
	{
		/// <summary>
		/// A person with no recorded birth counts as born at any date; otherwise the birth must be
		/// before the date.
		/// </summary>
		protected Boolean Be_Born(Date date) { return (Boolean)(!_Exist.Exist(this, Birth) || Birth.Be_Before(date)); }
		/// <summary>
		/// Unlike birth, a person with no recorded death is not dead.
		/// </summary>
		protected Boolean Be_Dead(Date date) { return (Boolean)(_Exist.Exist(this, Death) && Death.Be_Before(date)); }
		/// <summary>
		/// The year is wrapped into a Year and then a Date, so both overloads share one path.
		/// </summary>
		public Boolean Be_Alive(double year) { return Be_Alive(new Date(new Year(year))); }
		/// <summary>
		/// Death is checked only once the person is born. Example: for birth 1900 and death 1950, a
		/// 1920 date gives born and not dead, so alive; a 1960 date gives dead, so not alive. A
		/// person with no dates is alive at any date.
		/// </summary>
		public Boolean Be_Alive(Date date) { Boolean o = Be_Born(date); if ((bool)o != false) o = o && !Be_Dead(date); return o; }

		public Boolean Have_Birth { get { return _Exist.Exist(this, Birth); } }

		public Boolean Have_Death { get { return _Exist.Exist(this, Death); } }

		/// <summary>
		/// With a Person argument this resolves to the IConcept overload of Parents.Be, so it is
		/// true when the person is the family's father or mother.
		/// </summary>
		public Boolean Be_Parent(Family family) { return family.Parents.Be(this); }

		/// <summary>
		/// The date of the last BIRT event, as the fuller Gedcom birth reads it.
		/// </summary>
		[Component]
		public Date Birth { get { return new Gedcom.Birth(Element.Elements("BIRT").LastOrDefault()).Date; } }

		/// <summary>
		/// Death reads First from the last DEAT event, while Birth reads Date from the last BIRT
		/// event.
		/// </summary>
		[Component]
		public Date Death { get { return new Gedcom.Death(Element.Elements("DEAT").LastOrDefault()).First; } }

		/// <summary>
		/// Birth becomes the start of the period and Death its end, so a new Life is built on each
		/// read.
		/// </summary>
		public Life Life { get { return new Life(Birth, Death); } }

		public Birthday Birthday { get { return Birth.Birthday; } }

		public int Month { get { return Birthday.Month.Value; } }

		public int Day { get { return Birthday.Day.Value; } }

		/// <summary>
		/// None for a person with no recorded birth.
		/// </summary>
		public Integer Age(Date date) { return Have_Birth ? Life.Age(date) : null; }

		/// <summary>
		/// This matches Age(date) but measures up to Life's current time.
		/// </summary>
		public Integer Age() { return Have_Birth ? Life.Age() : null; }

		/// <summary>
		/// A new Parents is built from the persons linked by the Parent relation kind.
		/// </summary>
		public Parents Parents { get { return new Parents(Relations<Person>(relation.Parent)); } }

		public IEnumerable<Person> Partners { get { return Relations<Person>(relation.Partner); } }

		public IEnumerable<Person> Children { get { return Relations<Person>(relation.Child); } }

		/// <summary>
		/// Sons and Daughters filter Children through Static.Men and Static.Women.
		/// </summary>
		public IEnumerable<Person> Sons { get { return Children.Men(); } }

		public IEnumerable<Person> Daughters { get { return Children.Women(); } }

		public Person Father { get { return Parents.Father; } }

		public Person Mother { get { return Parents.Mother; } }

		public IEnumerable<Person> Fathers_In_Law { get { return Parents.Fathers_In_Law; } }

		public IEnumerable<Person> Mothers_In_Law { get { return Parents.Mothers_In_Law; } }

		public virtual IEnumerable<Person> Siblings { get { return null; } }

		public virtual IEnumerable<Person> Half_Siblings { get { return null; } }

		/// <summary>
		/// Siblings is virtual, and Brothers and Sisters filter whatever a subclass returns from
		/// it.
		/// </summary>
		public IEnumerable<Person> Brothers { get { return Siblings.Men(); } }

		public IEnumerable<Person> Sisters { get { return Siblings.Women(); } }

		/// <summary>
		/// The surname follows the father's line; without a father, it is the surname of the
		/// person's own NAME line (none for a name of one word).
		/// </summary>
		public virtual String Last_Name { get { return Father?.Last_Name ?? new Gedcom.Name(Element.Elements("NAME").FirstOrDefault() ?? new _Element("NAME")).Last_Name; } }

		/// <summary>
		/// The families the person was related to, kept as its parts.
		/// </summary>
		public IEnumerable<Family> Families { get { return Instances.OfType<Family>(); } }

		public IEnumerable<Person> Husbands { get { return Partners.Men(); } }

		public IEnumerable<Person> Wives { get { return Partners.Women(); } }

		/// <summary>
		/// Grand_Parents is rebuilt from this person's father and mother on every read.
		/// </summary>
		public Grand_Parents Grand_Parents { get { return new Grand_Parents(this); } }

		public IEnumerable<Person> Grand_Fathers { get { return Grand_Parents.Men; } }

		public IEnumerable<Person> Grand_Mothers { get { return Grand_Parents.Women; } }

		/// <summary>
		/// The parents' siblings cover both sides, the father's first and then the mother's.
		/// </summary>
		public IEnumerable<Person> Uncts { get { return Parents.Siblings; } }

		public IEnumerable<Person> Uncles { get { return Parents.Brothers; } }

		public IEnumerable<Person> Aunts { get { return Parents.Sisters; } }

		/// <summary>
		/// Cousins are the children of every aunt and uncle, through the Person overload of
		/// Static.Children.
		/// </summary>
		public IEnumerable<Person> Cousins { get { return Uncts.Children(); } }

		public Person() { }

		/// <summary>
		/// The record made here holds only the SEX line, with no NAME or BIRT.
		/// </summary>
		public Person(gender gender) : base(null, null, gender) { }

		public Person(_Element element) : base(element) { }

		public Person(Name name, Date birth, gender gender) : base(name, birth, gender) { }

		/// <summary>
		/// The place is stored as a Location part tagged with the given relation kind.
		/// </summary>
		public void Live(object relation, Galnoria.Space.Place place) { Add(new Location(relation, place)); }

		/// <summary>
		/// The direction is reversed: the family links this person, so family must implement
		/// IRelate or the cast throws.
		/// </summary>
		public override void Relate(IConcept family) { ((IRelate)family).Relate(this); }
	}
	public static partial class Static
	{
		/// <summary>
		/// These are public static fields, so replacing them changes how Men and Women filter,
		/// because both call them for each element.
		/// </summary>
		public static Func<Human, bool> Be_Male = human => human.Be_Male;

		public static Func<Human, bool> Be_Female = human => human.Be_Female;

		/// <summary>
		/// The male persons, whatever their class.
		/// </summary>
		public static IEnumerable<Person> Men(this IEnumerable<Person> humans)
		{ return humans.Where(human => Be_Male(human)); }

		public static IEnumerable<Person> Women(this IEnumerable<Person> humans)
		{ return humans.Where(human => Be_Female(human)); }
	}
	/// <summary>
	/// Birth and Death map to the period's Start and End.
	/// </summary>
	public class Life : Period
	{
		/// <summary>
		/// Unlike Person.Be_Born, there is no fallback for a missing birth.
		/// </summary>
		protected Boolean Be_Born(Date date) { return Birth.Be_Before(date); }

		protected Boolean Be_Dead(Date date) { return (Boolean)(_Exist.Exist(this, Death) && Death.Be_Before(date)); }

		public Boolean Be_Alive(Date date) { return Be_Born(date) && !Be_Dead(date); }
		/// <summary>
		/// Age is what Period's Year gives for the date; Age() passes Now.
		/// </summary>
		public Integer Age(Date date) { return Year(date); }

		public Integer Age() { return Year(Now); }

		public Date Birth { get { return base.Start; } }

		public Date Death { get { return base.End; } }

		public Life(Date birth, Date death) : base(birth, death) { }

		public Life(Date unique) : base(unique) { }

		public Life(string filter) : base(filter) { }

		/// <summary>
		/// The birth is inserted at position 0, ahead of any dates already held.
		/// </summary>
		public void Start(Date birth)
		{
			Insert(0, birth);
		}
	}

	/// <summary>
	/// Father and Mother serve as the type arguments of the parents' Couple; each only wraps an
	/// element.
	/// </summary>
	public class Father : Person
	{ public Father(_Element element) : base(element) { } }
	public class Mother : Person
	{ public Mother(_Element element) : base(element) { } }

	//FAMILY
	public static partial class Static
	{
		/// <summary>
		/// The children of each family are flattened in the order the families come.
		/// </summary>
		public static IEnumerable<Person> Children(this IEnumerable<Family> families)
		{ return families.SelectMany(fam => fam.Children); }

		/// <summary>
		/// Each person's own children are flattened; Person.Cousins uses this overload.
		/// </summary>
		public static IEnumerable<Person> Children(this IEnumerable<Person> families)
		{ return families.SelectMany(per => per.Children); }
	}
	/// <summary>
	/// The first item is the Parents and the instances are the children.
	/// </summary>
	public class Family : Concept<Parents, Person>
	{
		public Parents Parents { get { return First; } }

		public IEnumerable<Person> Children { get { return Instances; } }

		/// <summary>
		/// The family surname comes from Parents, which builds it from the couple's string.
		/// </summary>
		public Last_Name Last_Name { get { return Parents.Last_Name; } }

		public Person Husband { get { return Parents.Father; } }

		public Person Wife { get { return Parents.Mother; } }

		/// <summary>
		/// A family made in code starts with no parents and no children.
		/// </summary>
		public Family() : base(new Parents()) { }

		public Family(Parents parents) : base(parents) { }

		public Family(IEnumerable<Person> children) : base(children) { }

		public Family(Parents parents, IEnumerable<Person> children) : base(parents, children) { }
	}
	/// <summary>
	/// The couple is the first item and a Marriage is kept as a part.
	/// </summary>
	public class Parents : Concept<Couple<Father, Mother, Person>, Marriage>
	{
		Boolean Have_Marriage { get { return _Exist.Exist(this, Marriage); } }

		/// <summary>
		/// A divorce is reported only for a marriage that exists and has ended.
		/// </summary>
		public Boolean Have_Divorce { get { return (Boolean)(Have_Marriage && Marriage.Be_Ended); } }

		/// <summary>
		/// Be_Empty is the negation, so a couple with only one parent counts as empty.
		/// </summary>
		public override bool Be_Complete { get { return Couple.Be_Complete; } }

		public override System.Boolean Be_Empty { get { return !Be_Complete; } }

		/// <summary>
		/// True when the target is either parent itself; a missing parent is none.
		/// </summary>
		public override bool Be(IConcept target) { return Couple.Instances.Contains(target as Person); }

		/// <summary>
		/// This is the Person-typed form of the Be(IConcept) test.
		/// </summary>
		public Boolean Have(Person target) { return Couple.Instances.Contains(target); }

		/// <summary>
		/// Both sides' fathers and mothers are compared; this side's father and mother must be set
		/// before the calls.
		/// </summary>
		public Boolean Be(Parents parents) { return Father.Be(parents.Father) && Mother.Be(parents.Mother); }

		[Component]
		public Couple<Father, Mother, Person> Couple { get { return First; } }

		[Component]
		public Marriage Marriage { get { return First_Part; } }

		public Divorce Divorce { get { return Marriage?.Divorce; } }

		/// <summary>
		/// Returns the target's partner within the couple.
		/// </summary>
		public Human Other(Person target) { return Couple.Other(target); }

		/// <summary>
		/// The father is the couple's Left member and the mother its Right.
		/// </summary>
		public Person Father { get { return Couple.Left; } }

		public Person Mother { get { return Couple.Right; } }

		/// <summary>
		/// These are the mother's partners other than the father; none without a mother.
		/// </summary>
		public IEnumerable<Person> Fathers_In_Law { get { return Mother?.Partners.Except(Father) ?? new Person[0]; } }

		public IEnumerable<Person> Mothers_In_Law { get { return Father?.Partners.Except(Mother) ?? new Person[0]; } }

		/// <summary>
		/// The surname is built from the couple's string form.
		/// </summary>
		public Last_Name Last_Name { get { return new Last_Name(Couple.String); } }

		/// <summary>
		/// The brothers of the father, then of the mother; a missing parent has none.
		/// </summary>
		public IEnumerable<Person> Brothers { get { return Couple.Instances.Where(parent => parent != null).SelectMany(parent => parent.Brothers); } }

		public IEnumerable<Person> Sisters { get { return Couple.Instances.Where(parent => parent != null).SelectMany(parent => parent.Sisters); } }

		/// <summary>
		/// Brothers come first, then sisters.
		/// </summary>
		public IEnumerable<Person> Siblings { get { return Brothers.Cast<Person>().Concat(Sisters); } }

		public IEnumerable<Person> Children { get { return null; } }

		/// <summary>
		/// Order: the couple, then the mother's other partners, then the father's, each wrapped in
		/// a new Partner.
		/// </summary>
		public IEnumerable<Partner> Partners { get { return Couple.Instances.Concat(Fathers_In_Law).Concat(Mothers_In_Law).Select(person => new Partner(person)); } }

		/// <summary>
		/// An empty array gives a couple with no members.
		/// </summary>
		public Parents() : this(new Person[0]) { }

		public Parents(Couple<Father, Mother, Person> couple, Marriage marriage) : base(couple, marriage) { }

		public Parents(IEnumerable<Person> parents) : base(new Couple<Father, Mother, Person>(parents)) { }

		public Parents(Person first, Person second) : this(new Person[] { first, second }) { }

		/// <summary>
		/// The marriage is stored as a part, where the Marriage property finds it as First_Part.
		/// </summary>
		public void Set(Marriage marriage) { base.Add(marriage); }

		/// <summary>
		/// The person joins the couple through its Enumeration&lt;Person&gt; side.
		/// </summary>
		public void Add(Person person) { ((Enumeration<Person>)Couple).Add(person); }

		protected override void Relate()
		{
			// The base linking runs before the two parents are tied to each other.
			base.Relate();
			// A married couple gets Marriage_Relation carrying the marriage's start and end.
			// Without a marriage, an undated Couple_Relation is used; a lone parent gets none.
			if (Father == null || Mother == null) return;
			// Each parent gets a relation that points at the other, so the link is recorded on
			// both persons.
			if (Have_Marriage) { Father.Relate(new Marriage_Relation(Mother, Marriage)); Mother.Relate(new Marriage_Relation(Father, Marriage)); }
			else { Father.Relate(new Couple_Relation(Mother)); Mother.Relate(new Couple_Relation(Father)); }
		}
	}
	public static partial class Static
	{
		/// <summary>
		/// Both parents of every family are flattened into one sequence; a missing parent is left out.
		/// </summary>
		public static IEnumerable<Person> Parents(this IEnumerable<Family> families)
		{ return families.SelectMany(fam => fam.Parents.Couple.Instances).Where(parent => parent != null).Cast<Person>(); }

		/// <summary>
		/// One Parents is built per person, in the same order.
		/// </summary>
		public static IEnumerable<Parents> Parents(this IEnumerable<Person> persons)
		{ return persons.Select(person => person.Parents); }
	}
	/// <summary>
	/// The two members are Parents objects, not persons.
	/// </summary>
	public class Grand_Parents : Couple<Parents>
	{
		/// <summary>
		/// The array always holds two entries, the paternal and then the maternal grandfather, and
		/// the null-conditional leaves a missing one as null.
		/// </summary>
		public IEnumerable<Person> Men { get { return new Person[] { First?.Father, Second?.Father }; } }

		public IEnumerable<Person> Women { get { return new Person[] { First?.Mother, Second?.Mother }; } }

		/// <summary>
		/// The first pair is the father's parents and the second the mother's; a missing parent
		/// leaves its pair and its grandparents as none.
		/// </summary>
		public Grand_Parents(Person target) : base(target.Father?.Parents, target.Mother?.Parents) { }
	}

	//RELATION
	public abstract class Relation : Galnoria.Relation<Person>
	{
		/// <summary>
		/// These are the relations whose target is a Person.
		/// </summary>
		public Relation(Person target) : base(target) { }

		public Relation(string name, Person target) : base(name, target) { }
	}
	/// <summary>
	/// Relations&lt;Person&gt; on Person is queried with these kinds.
	/// </summary>
	public enum relation { Parent, Partner, Marriage, Child, Sibling, GodFather, Birth_Place, Death_Place, Location }
	public class Location : Galnoria.Relation<Galnoria.Space.Place>
	{
		public override Boolean Be_Opposable { get { return false; } }

		public override Trilean Be_Reflexive { get { return new Trilean(ternary.None); } }

		public override Trilean Be_Symetric { get { return new Trilean(ternary.Real); } }

		public override Trilean Be_Transitive { get { return new Trilean(ternary.None); } }

		public Location(Galnoria.Space.Place place) : base(place) { }

		public Location(object relation, Galnoria.Space.Place place) : base(relation, place) { }
	}
	/// <summary>
	/// The relation is named Child and marks Be_Symetric None, where the couple relations mark it
	/// Real.
	/// </summary>
	public class Child_Relation : Relation
	{
		public override Boolean Be_Opposable { get { return false; } }

		public override Trilean Be_Reflexive { get { return new Trilean(ternary.None); } }

		public override Trilean Be_Symetric { get { return new Trilean(ternary.None); } }

		public override Trilean Be_Transitive { get { return new Trilean(ternary.None); } }

		private static String child = "Child";

		public Child_Relation(Person person) : base(child, person) { }
	}
	/// <summary>
	/// The relation is named Couple by default. The parameter is called wife, yet Parents.Relate
	/// passes whichever partner the relation points to, the father included.
	/// </summary>
	public class Couple_Relation : Time_Relation<Person>
	{
		public override Boolean Be_Opposable { get { return false; } }

		public override Trilean Be_Reflexive { get { return new Trilean(ternary.None); } }

		public override Trilean Be_Symetric { get { return new Trilean(ternary.Real); } }

		public override Trilean Be_Transitive { get { return new Trilean(ternary.None); } }

		private static String couple = "Couple";

		/// <summary>
		/// The type string replaces the default name; Marriage_Relation passes its own.
		/// </summary>
		public Couple_Relation(String type, Person wife) : base(type, wife) { }

		public Couple_Relation(Person wife) : base(couple, wife) { }

		public Couple_Relation(string type, Person wife, Date start, Date end) : base(type, wife, start, end) { }
	}
	/// <summary>
	/// The Trilean flags use the default constructor rather than a ternary value.
	/// </summary>
	public class Partner : Time_Relation<Galnoria.Being.Person>
	{
		public override Boolean Be_Opposable { get { return false; } }

		public override Trilean Be_Reflexive { get { return new Trilean(); } }

		public override Trilean Be_Symetric { get { return new Trilean(); } }

		public override Trilean Be_Transitive { get { return new Trilean(); } }

		public bool Have_Marriage { get { return false; } }

		/// <summary>
		/// The &amp;&amp; short-circuits, so Marriage is read only once Have_Marriage is true.
		/// </summary>
		public bool Have_Divorce { get { return Have_Marriage && Marriage.Be_Ended; } }

		public Marriage Marriage { get { return null; } }

		public Partner(Person target) : base(target) { }
	}

	//MARRIAGE
	public class Marriage_Relation : Couple_Relation
	{
		public override Boolean Be_Opposable { get { return false; } }

		public override Trilean Be_Reflexive { get { return new Trilean(ternary.None); } }

		public override Trilean Be_Symetric { get { return new Trilean(ternary.Real); } }

		public override Trilean Be_Transitive { get { return new Trilean(ternary.None); } }

		/// <summary>
		/// This static field hides the base's couple field, so marriage relations are named
		/// Marriage.
		/// </summary>
		private static String couple = "Marriage";

		/// <summary>
		/// The marriage must not be null, since its Start and End are read to date the relation.
		/// </summary>
		public Marriage_Relation(Person wife, Marriage marriage) : base(couple, wife, marriage.Start, marriage.End) { }

		public Marriage_Relation(Person wife, Date start, Date end) : base(couple, wife, start, end) { }
	}
	/// <summary>
	/// A Marriage holds a date interval as its value, and divorces are kept among its parts.
	/// </summary>
	public class Marriage : Contract
	{
		/// <summary>
		/// The divorce set on the marriage, or one on the day the marriage ended.
		/// </summary>
		[Component]
		public Divorce Divorce { get { return Be_Ended ? Instances.OfType<Divorce>().LastOrDefault() ?? new Divorce(End) : null; } }

		public Marriage(_Element element) : base(element) { }

		public Marriage(Date start) : base(start) { }

		/// <summary>
		/// The interval is ended at the divorce's date first, and then the divorce is added as a
		/// part so the Divorce property can find it. Value must be an Interval&lt;Date&gt; and the
		/// divorce's value a Date, or the casts throw.
		/// </summary>
		public void Set(Divorce divorce) { ((Interval<Date>)Value).Terminate(((_Object<Date, IName, IRelation>)divorce).Value); Add(divorce); }

		protected override void Relate() { base.Relate(); }
	}
	/// <summary>
	/// A divorce is an event with a single date, read from an element or given directly.
	/// </summary>
	public class Divorce : Event
	{
		public Divorce(_Element element) : base(element) { }

		public Divorce(Date date) : base(date) { }
	}
}
