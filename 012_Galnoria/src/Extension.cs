/*
 * A Name that holds a file extension in lower case, whether it is given as an extension value, any
 * object's text or a string. Its template is an Extension_Template.
 */
#region

using System;

#endregion

namespace Galnoria
{
    public class Extension : Name
    {
        #region Constructors

        public Extension(extension extension) : base(extension.ToString()
            .ToLower())
        {
        }

        /// <summary>
        /// The text comes from ToString, so a null argument throws before lower-casing.
        /// </summary>
        public Extension(object extension) : base(extension.ToString()
            .ToLower())
        {
        }

        public Extension(string extension) : base(extension.ToLower())
        {
        }


        #endregion

        #region Accessors

        public override Template Template => new Extension_Template();

        #endregion

        #region Operations

        /// <summary>
        /// Adds nothing to the base preparation.
        /// </summary>
        protected override void Prepare()
        {
            base.Prepare();
        }

        #endregion
    }
}
