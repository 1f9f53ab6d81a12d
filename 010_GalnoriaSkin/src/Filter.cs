/*
 * Filter over a concept that hands its text, dispatcher and predicate to the Dispatcher base. Its
 * name serves as both the criteria and the empty check.
 */
namespace Galnoria.Skin
{
	using System.Windows.Threading;
	using System;
	using Dispatcher = System.Windows.Threading.Dispatcher;
	using Uri = System.Uri;

	public abstract class Filter<concept> : Galnoria.Object.Dispatcher<concept> where concept : IConcept
	{
		bool Be_Empty
		{
			get { return this.Name.Be_Empty; }
		}

		string Criteria { get { return this.Name; } }

		public Filter
			( string text,
			Dispatcher dispatcher,
			Predicate<object> predicate
			)
			:
			base( text, dispatcher, predicate ) {}
	}
}
