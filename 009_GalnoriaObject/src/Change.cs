/*
 * Change wraps a target item as a concept, and Changed carries a new entity as event arguments.
 */
using System;
using Galnoria;

namespace Galnoria.Object
{
	public class Change<item> : Concept<item, IName>
	{
		public Change(item to) : base(to) { }
	}

	public class Changed<entity> : EventArgs
	{
		public entity Entity { get; private set; }

		public Changed(entity New)
		{
			Entity = New;
		}
	}
}
