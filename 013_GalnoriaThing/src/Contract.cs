namespace Galnoria.Thing
{
	using Galnoria.Time;

	/// <summary>
	/// business contract for the specified time period.
	/// </summary>
	public class Contract : Concept<Period>
	{
		#region Behaviors
		/// <summary>
		/// this contract is 'live'
		/// </summary>
		public bool Be_Live { get { return Be_Started && !Be_Ended; } }
		/// <summary>
		/// this contract has started
		/// </summary>
		public bool Be_Started { get { return Period.Be_Started; } }
		/// <summary>
		/// this contract period has ended
		/// </summary>
		public bool Be_Ended { get { return Period.Be_Ended; } }
		/// <summary>
		/// The error state is the period's own; this contract adds no checks of its own.
		/// </summary>
		public override bool Be_Error { get { return Period.Be_Error; } }
		#endregion


		/// <summary>
		/// Every member below reads through Value, so a contract built with no period will fail on
		/// access.
		/// </summary>
		public Period Period { get { return Value; } }

		public Date Start { get { return Period.Start; } }

		public Date End { get { return Period.End; } }

		public Contract() { }
		public Contract(_Element element) : base(element) { }
		/// <summary>
		/// Only a start date is given, so the period's end is left to Period to decide.
		/// </summary>
		public Contract(Date start) : base(new Period (start)) { }
		public Contract(Date start, Date end) : base(new Period (start, end)) { }
	}
}
