/*
 * Story wraps a storyboard looked up in a resource dictionary and keeps a Boolean flag that Begin
 * sets and that Stop and Completed clear. Done and Doing are stories built with the roots "ed" and
 * "ing".
 */
namespace Galnoria.Core
{
    using System;
    using System.Windows;
    using System.Windows.Media.Animation;

    public class Story : Concept<Storyboard, Galnoria.Boolean>
    {
        public event EventHandler Started;
        static string Story_Board = "Storyboard";
        public bool Be_Started => Statute.Be_True;
        public bool Be_Completed => Statute.Be_False;
        Galnoria.Boolean Statute => First_Part;

        public Story()
        {
        }

        /// <summary>
        /// The key is root followed by "Storyboard", so Doing looks up "ingStoryboard"; an entry
        /// that is not a Storyboard makes the cast throw.
        /// </summary>
        public Story(ResourceDictionary resources, string root) : base((Storyboard)resources[root + Story_Board])
        {
        }

        /// <summary>
        /// The flag is the story's one part, false until Begin.
        /// </summary>
        protected override void Default_Parts()
        {
            base.Default_Parts();
            Add(new Galnoria.Boolean());
        }

        public void Begin()
        {
            // The flag is set before the storyboard starts and before Started fires, so handlers
            // already see Be_Started as true.
            Set(true);
            Value.Begin();
            Started?.Invoke(this, null);
        }

        public void Stop()
        {
            Value.Stop();
            // The flag is cleared only after the storyboard has stopped.
            Set(false);
        }

        public void Pause()
        {
            // Does nothing unless the flag is set; Resume follows the same rule.
            if (Statute.Be_True) Value.Pause();
        }
        
        public void Resume()
        {
            if (Statute.Be_True) Value.Resume();
        }

        public void Completed() => Set(false);
        void Set(bool statute) => Statute.Set(statute);
    }

    public class Done : Story
    {
        public Done(ResourceDictionary resources) : base(resources, "ed")
        {
        }
    }

    public class Doing : Story
    {
        public Doing(ResourceDictionary resources) : base(resources, "ing")
        {
        }
    }
}
