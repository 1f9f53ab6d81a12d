/*
 * Wraps a ProcessStartInfo that runs a Name as a command line through cmd.
 */
using System;





namespace Galnoria.Kernel
{
    public class StartInfo : Concept<System.Diagnostics.ProcessStartInfo, IName>

    {

        #region Constructors

        public StartInfo() { }



        /// <summary>
        /// The /c switch makes cmd run the text once and exit.
        /// </summary>
        public StartInfo(Name Object) : base(new System.Diagnostics.ProcessStartInfo("cmd", 

            "/c " + Object.ToString())) { }

        #endregion



        #region Control

        protected override void Prepare()

        {

            // Base preparation runs first, and these settings then override the start info.
            base.Prepare();

            // Capturing output requires UseShellExecute to be false; otherwise starting the
            // process throws InvalidOperationException.
            Value.RedirectStandardOutput = true;

            Value.UseShellExecute = false;

            // No console window opens for the cmd process.
            Value.CreateNoWindow = true;

        }

        #endregion

    }

}
