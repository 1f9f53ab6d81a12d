/*
 * Multiple exposes a collection supplied by subclasses as a sequence of Many items, and a private
 * position marks the current one. Every enumerator and Count re-casts the collection on each
 * access, so results follow later changes to it. Functionals turns each item into a Final through
 * Activate.Activator. Multiple<One> is the case where one type plays both roles.
 */
using Galnoria.Core;
using Galnoria.Object;
using Galnoria;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Galnoria.Object
{
	/*
	 * Achieves a multiple of the specified source/parts thus is a father item of Many also.
	 */
	public abstract class Multiple<One, collection, Many> : Concept<One, Many> where collection : IEnumerable where Many : IName
	{
		protected abstract collection Collection { get; }

		/// <summary>
		/// It counts as an error when Instances is reported missing or the collection is empty.
		/// </summary>
		public override bool Be_Error { get { return !_Exist.Exist(this, Instances) || Count == 0; } }
		/// <summary>
		/// ElementAtOrDefault keeps an out-of-range position from throwing here, while Current and
		/// Instance throw in that case.
		/// </summary>
		public bool Be_Selected { get { return _Exist.Exist(this, Manys.ElementAtOrDefault(position)); } }
		public bool Be_Unique { get { return Count == 1; } }
		/// <summary>
		/// True when i differs from the current position; for example, position 2 and i 3 give
		/// true.
		/// </summary>
		protected bool Change(int i) { return position != i; }
		// Enumerators
		protected IEnumerable<Many> Manys { get { return Collection.Cast<Many>(); } }
		public IEnumerable<Many> Instances { get { return Manys; } }
		/// <summary>
		/// Count enumerates the whole collection each time it is read.
		/// </summary>
		public int Count { get { return Instances.Count(); } }

		private int position;
		protected int Position { get { return position; } private set { position = value; } }
		public Many Current
		{
			get { return Manys.ElementAt(position); }
		}

		public IEnumerable<Many> Nexts(IEnumerable<IConcept> firsts)
		{
			// Each concept's text becomes a new Many through Activate.Activator, evaluated lazily
			// as the result is enumerated.
			return firsts.Select(obj => Activate.Activator<Many>(obj.ToString()));
		}

		public Many Instance(int pos) { return Manys.ElementAt(pos); }

		public override Type Type { get { return Type_One; } }
		private Type Type_One { get { return typeof(One); } }
		protected Type Type_Many { get { return typeof(Many); } }

		// Constructors
		public Multiple() { }
		public Multiple(One source) : base(source) { }
		public Multiple(_Element element) : base(element) { }
		public Multiple(Name name) : base(name) { }

		public Multiple(IConcept part) : base(part) { }
		public Multiple(IEnumerable<IConcept> parts) : base(parts) { }

		/// <summary>
		/// Both Add overloads do nothing here, so any effect comes from subclasses that override
		/// them.
		/// </summary>
		protected virtual void Add(IEnumerable<Many> nodes) { }
		protected virtual void Add(Many node) { }
	}

	/**
	 * A Multiple made of IFunctions returning IName.
	 */
	public abstract class Functionals<One, collection, Many, Final> : Multiple<One, collection, Many> where collection : IEnumerable where Many : IName
	{
		/**
		 * Enumerators
		 */
		public IEnumerable<Final> Instances { get { return Manys.Select(many => Activate.Activator<Final>((object)many)); } }

		public Functionals(One source) : base(source) { }
	}

	/*
	 * A Multiple that permits two parts to be the same implementing the same interface or generic type
	 */
	public class Multiple<One> : Multiple<One, One> where One : IConcept
	{
		public Multiple(Document document) : base(document) { }
		public Multiple(IEnumerable<_Element> sources) : base(sources) { }
		public Multiple(IEnumerable<One> sources) : base(sources) { }
		public Multiple(One one) : base(one) { }
	}
}
