namespace Galnoria.Thing
{
	using Galnoria.Time;

	public class Event : Concept<Date, IName>
	{
		public bool Be_Passed(Date compare)
		{
			// True only when this event's date falls before the compared date.
			return Value.Be_Before(compare);
		}
		public Event() { }
		public Event(_Element element) : base(element) { }
		public Event(Date occurs) : base(occurs) { }

	}
}
