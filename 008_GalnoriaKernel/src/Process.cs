/*
 * Concept pairing a system process with a Galnoria.Core.Url, which Execute launches.
 */
using System;






namespace Galnoria.Kernel
{
    public class Process : Concept<System.Diagnostics.Process, Galnoria.Core.Url>

    {

        #region Constructors

        public Process() { }



        public Process(Galnoria.Core.Url url) : base(url) { }

        #endregion



        #region Methods

        public override void Execute()

        {

            // The URL string is handed to Process.Start; the returned Process is not stored.
            System.Diagnostics.Process.Start(First_Part.String);

        }

        #endregion

    }

}
