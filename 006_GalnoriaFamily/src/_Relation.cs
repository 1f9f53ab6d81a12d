/*
 * Defines the person-to-person relation kinds of the family model, plus the name types. Every
 * relation here is not opposable and has reflexivity of ternary Both. Child, parent and couple
 * relations are symmetric and transitive as ternary Both, while Avatar is neither. The kind passed
 * to the base is what relations are found by, so Couple is recorded under Partner.
 */
using System;

using Galnoria.Gedcom;
using Galnoria.Being;

using Galnoria.Time;
using Galnoria.Object;


namespace Galnoria.Family
{
#pragma warning disable

	public abstract class Relation :
			Galnoria.Relation<Person>
	{
		public override Boolean Be_Opposable
		{ get {return false;}}

		public override Trilean Be_Reflexive
		{ get {return new Trilean(ternary.Both);}}


		public Relation()
		: base()
		{}
		public Relation(Person person)
		: base(person)
		{}
		public Relation(Person person,IComplement complement)
		: base(person,complement)
		{}
		/// <summary>
		/// The relation is named after its kind, which is what a person's relations are found by.
		/// </summary>
		public Relation(relation kind,Person person)
		: base(kind,person)
		{}


	}

	public class Relation_Child : Relation
	{
	    public override Trilean Be_Symetric
		 { get {return new Trilean(true);}}

		public override Trilean Be_Transitive
		 { get {return new Trilean(ternary.Both);}}

		public Relation_Child(Person member)
		: base(relation.Child,member)
		{}

	}
	
	/// <summary>
	/// Unlike the other relations, Avatar passes no kind to its base.
	/// </summary>
	public class Avatar : Relation
	{
	    public override Trilean Be_Symetric
		 { get {return new Trilean(false);}}

		public override Trilean Be_Transitive
		 { get {return new Trilean(false);}}

		public Avatar(Person person)
		: base(person)
		{}

	}

	public class Relation_Parent : Relation
	{
	    public override Trilean Be_Symetric
		 { get {return new Trilean(true);}}

		public override Trilean Be_Transitive
		 { get {return new Trilean(ternary.Both);}}

		public Relation_Parent(Person member)
		: base(relation.Parent,member)
		{}
	}

	public class Couple : Relation
	{
	    public override Trilean Be_Symetric
		 { get {return new Trilean(true);}}

		public override Trilean Be_Transitive
		 { get {return new Trilean(ternary.Both);}}

		/// <summary>
		/// The kind is Partner, not Couple, which matches the Partners lookup of Person2.
		/// </summary>
		public Couple(Person person)
		:base(relation.Partner,person)
		{}

	}

	//****************************************************** Names

	public class Full_Name : Name
	{
		/// <summary>
		/// Each part becomes text through ToString before the name is built.
		/// </summary>
		public Full_Name(First_Name first,Last_Name last)
		: base(first.ToString(),last.ToString())
		{}
		public Full_Name(Last_Name last)
		: base(last.ToString())
		{}
	}

	public class First_Name : Name
	{
		public First_Name(string name)
		: base(name)
		{}
	}

	public class Last_Name : Name
	{
		public Last_Name(string name)
		: base(name)
		{}
	}
}
