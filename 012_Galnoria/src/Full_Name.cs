/*
 * Builds a Name whose parts are joined by a dot, from two strings, a directory and parent string,
 * or a type and Name.
 */
using System.Linq;

namespace Galnoria {
    public class Full_Name : Name {
        protected override Separator Separator { get { return new Dot(); } }
        public Full_Name(string fullname, string extension) : base(fullname, extension) { }
        public Full_Name(Directory dir, string father, string son) : base(dir.Concat(father), son) { }
        /// <summary>
        /// The son Name is turned into a string by explicit conversion.
        /// </summary>
        public Full_Name(_Type father, Name son) : base(father.ToString(), (string)son) { }
    }
}
