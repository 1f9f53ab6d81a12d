/*
 * A Spaces subclass that stores a Url and overrides Template with a fixed, two-part template.
 */
using Galnoria.Core;
using Galnoria.Kernel;

namespace Galnoria.Space
{
    public class Site : Spaces
    {
        private Url url;

        /// <summary>
        /// Plain get/set over the backing field, with no validation or null check.
        /// </summary>
        public Url Url
        {
            get
            {
                return url;
            }

            set
            {
                url = value;
            }
        }

        /// <summary>
        /// This is get-only, and each read builds a new Template, so callers never share one
        /// instance.
        /// </summary>
        public override Template Template
        {
            get
            {
                return new Template(new Template("Fra"), new Template("http://"));
            }
            
        }        

    }
}
