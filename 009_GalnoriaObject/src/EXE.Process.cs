/*
 * Process starts what its URL part's text names; StartInfo runs a text through cmd /c and, once
 * prepared, captures its output with no window.
 */
using System.Diagnostics;

namespace Galnoria.Object
{
    public class Process : Concept<System.Diagnostics.Process, Url>
    {
        public Process() { }

        public Process(Url url) : base(url) { }
        
        public override void Execute() { System.Diagnostics.Process.Start(First_Part.String); }
    }

    public class StartInfo : Concept<ProcessStartInfo, IName>
    {
        public StartInfo() { }
        
        public StartInfo(Name Object) : base(new ProcessStartInfo("cmd", "/c " + Object)) { }
        
        protected override void Prepare()
        {
            base.Prepare();
            Value.RedirectStandardOutput = true;
            // Redirecting output requires UseShellExecute to be false, or starting the process
            // throws.
            Value.UseShellExecute = false;
            Value.CreateNoWindow = true;
        }
    }
}
