/*
 * Story wraps a WPF Storyboard looked up in a resource dictionary under a root plus "Storyboard".
 * It tracks a Boolean state that is true from Begin until Stop or Completed. Doing and Done pick
 * the "ingStoryboard" and "edStoryboard" resources. Ternary pairs a completion story with a
 * running story, and Open and Close adjust how they end. Opener drives Open and Close through
 * Doer.
 */
using System;
using Galnoria;

namespace Galnoria.Object
{
	/**
	 * An object describing the changes in the property values applied during
	 * the time line
	 */
	public class Story : Concept<System.Windows.Media.Animation.Storyboard, Boolean>
	{
		private static string Story_Board = "Storyboard";

		public event EventHandler Started;
		public bool Be_Started { get { return Statute.Be_True; } }
		public bool Be_Completed { get { return Statute.Be_False; } }

		private Boolean Statute { get { return First_Part; } }

		public Story() { }
		public Story(System.Windows.ResourceDictionary resources, string root) : base((System.Windows.Media.Animation.Storyboard)resources[root + Story_Board]) { }
		/// <summary>
		/// The state is the story's one part, false until Begin.
		/// </summary>
		protected override void Default_Parts() { base.Default_Parts(); Add(new Boolean()); }

		public void Begin()
		{
			// The state is set before the storyboard begins, so Started handlers already see
			// Be_Started as true.
			Set(true);
			Value.Begin();
			// The handler is copied to a local so an unsubscribe between the check and the call
			// can't null it; the event arguments passed are null.
			EventHandler started = Started;
			if (started != null) started(this, null);
		}

		public void Stop()
		{
			Value.Stop();
			Set(false);
		}

		public void Pause()
		{
			// Pausing or resuming a story that hasn't started does nothing.
			if(Statute.Be_True)
				Value.Pause();
		}

		public void Resume()
		{
			if(Statute.Be_True)
				Value.Resume();
		}

		/// <summary>
		/// Completed only clears the state and does not stop the storyboard.
		/// </summary>
		public void Completed() { Set(false); }
		private void Set(bool statute) { Statute.Set(statute); }
	}

	public class Doing : Story
	{
		public Doing(System.Windows.ResourceDictionary resources) : base(resources, "ing") { }
	}

	public class Done : Story
	{
		public Done(System.Windows.ResourceDictionary resources) : base(resources, "ed") { }
	}

	public class Ternary : Pair<Story>
	{
		public bool Be_Doing { get { return Doing.Be_Started; } }
		/// <summary>
		/// Done means the completion story has begun and has not been stopped.
		/// </summary>
		public bool Be_Done { get { return Done.Be_Started; } }

		public Story Done { get { return First; } }
		public Story Doing { get { return Second; } }

		public Ternary(System.Windows.ResourceDictionary resources) : base(new Done(resources), new Doing(resources)) { }

		public virtual void Begin() { Doing.Begin(); }
		public virtual void Stop() { Doing.Stop(); }
		/// <summary>
		/// Pause and resume act on the running story; complete starts the completion story.
		/// </summary>
		public void Pause() { Doing.Pause(); }
		public void Resume() { Doing.Resume(); }
		public void Complete() { Done.Begin(); }

		public virtual void Completed() { Doing.Completed(); }
	}

	[XVerb(method.Close)]
	public class Close : Ternary { public Close(System.Windows.ResourceDictionary resources) : base(resources) { } public override void Completed() { base.Completed(); } }

	[XVerb(method.Open)]
	public class Open : Ternary
	{
		public Open(System.Windows.ResourceDictionary resources) : base(resources) { }

		/// <summary>
		/// Stopping an Open also stops its completion story, so Be_Done turns false.
		/// </summary>
		public override void Stop() { base.Stop(); Done.Stop(); }
		/// <summary>
		/// Finishing the opening starts the completion story, and that is what Be_Opened reports.
		/// </summary>
		public override void Completed() { base.Completed(); Done.Begin(); }
	}

	public class Opener : Doer<Open, Close>
	{
		/// <summary>
		/// Opened and opening read the Open controller. Closing and closed read the Close
		/// controller, which is closed only once its completion story begins.
		/// </summary>
		public bool Be_Opened { get { return Be_Done; } }
		public bool Be_Opening { get { return Be_Doing; } }
		public bool Be_Closing { get { return Be_Undoing; } }
		public bool Be_Closed { get { return Be_Undone; } }

		public Opener(System.Windows.ResourceDictionary resources) : base(new Open(resources), new Close(resources)) { }
	}
}
