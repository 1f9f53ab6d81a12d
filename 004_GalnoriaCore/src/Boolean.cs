/*
 * A Ternary pairs two storyboards taken from one resource dictionary: Done as its first and Doing
 * as its second. Begin, Stop, Pause, Resume and Completed act on Doing, while Complete starts
 * Done. Close is a Ternary tagged with the Close verb that keeps the base completion.
 */
namespace Galnoria.Core
{
    using System.Windows;
    using System.Windows.Media.Animation;

    public class Ternary : Pair<Story>
    {
        public bool Be_Doing => Doing.Be_Started;
        public bool Be_Done => Done.Be_Started;
        public Story Done => First;
        public Story Doing => Second;

        public Ternary(ResourceDictionary resources) : base(new Done(resources), new Doing(resources))
        {
        }

        public virtual void Begin() => Doing.Begin();
        public virtual void Stop() => Doing.Stop();
        /// <summary>
        /// Pause and Resume act on the running Doing story.
        /// </summary>
        public void Pause() => Doing.Pause();
        public void Resume() => Doing.Resume();
        public void Complete() => Done.Begin();
        public virtual void Completed() => Doing.Completed();
    }

    [XVerb(method.Close)]
    public class Close : Ternary
    {
        public Close(ResourceDictionary resources) : base(resources)
        {
        }

        public override void Completed()
        {
            base.Completed();
        }
    }
}
