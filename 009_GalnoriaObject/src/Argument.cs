/*
 * Named concepts over EventArgs types; Property_Argument binds the concept to
 * PropertyChangedEventArgs for property-change events.
 */
using System;
using System.ComponentModel;

namespace Galnoria.Object
{
	public class Argument<entity> : Concept<entity, IName> where entity : EventArgs
	{
		public Argument(string name) : base(name) { }
	}

	public class Property_Argument : Argument<PropertyChangedEventArgs>
	{
		public Property_Argument(string name) : base(name) { }
	}
}
