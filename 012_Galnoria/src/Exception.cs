using System;
using System.Linq;

namespace Galnoria
{
    /// <summary>
    /// Wraps a System.Exception as a named concept.
    /// </summary>
    public class Exception : _Object<System.Exception, IName, IRelation>
    {
        /// <summary>
        /// Message
        /// </summary>
        new public string Message
        {
            // Reads the message of the wrapped exception, which hides the inherited Message.
            get { return Value.Message; }
        }

        public Exception() : base() { }

        /// <summary>
        /// Constructor from a comment and an inner exception
        /// </summary>
        /// <param name="comment"></param>
        /// <param name="exception"></param>
        public Exception(string comment, System.Exception exception) : base(comment, exception) { }

        /// <summary>
        /// Constructor from an inner exception 
        /// </summary>
        /// <param name="exception"></param>
        public Exception(System.Exception exception) : base(exception) { }

        /// <summary>
        /// Comment
        /// </summary>
        /// <param name="comment"></param>
        public Exception(string comment) : base(comment) { }

        /// <summary>
        /// Built from a name rather than from an exception.
        /// </summary>
        public Exception(IName source) : base(source) { }

        /// <summary>
        /// Runs the base preparation first so that Name is set before it is used below.
        /// </summary>
        protected override void Prepare()
        {
            base.Prepare();
            // The Information object is not kept, so any effect comes from its constructor.
            new Information((string)Name);
        }
    }
}
