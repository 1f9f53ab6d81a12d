/*
 * A concept over a Memory_Stream that holds either an assembly's manifest resource, found by name,
 * or an unmanaged stream. It exposes the stream's text content and can write the stream to a file
 * named after the resource.
 */
#region

using System.IO;
using System.Reflection;

#endregion

namespace Galnoria
{
    public class Resource : Concept<Memory_Stream, File>
    {
        /// <summary>
        /// GetManifestResourceStream returns null when no resource has that name. The result is
        /// wrapped in a _Stream and then in a Memory_Stream.
        /// </summary>
        public Resource(System.Reflection.Assembly assembly, string name) : base(new Memory_Stream(new _Stream(assembly.GetManifestResourceStream(name))))
        {
        }

        /// <summary>
        /// The resource name is the text of prop.
        /// </summary>
        public Resource(System.Reflection.Assembly assembly, property prop) : this(assembly, prop.ToString())
        {
        }

        public Resource(System.Reflection.Assembly assembly, object prop) : this(assembly, prop.ToString())
        {
        }

        public Resource(Name name, UnmanagedMemoryStream stream) : base(name, new Memory_Stream(stream))
        {
        }

        /// <summary>
        /// This Value hides the base's Value: here it is the stream's text, while Stream returns
        /// the base's stream.
        /// </summary>
        public string Value => Stream.Content;

        public _Stream Stream => base.Value;

        protected virtual string Extension => null;

        /// <summary>
        /// The Directory is built from the resource's text content.
        /// </summary>
        public override Directory Directory => new Directory(Value);


        /// <summary>
        /// Writes the whole stream to the file with this resource's Name in dir. The type argument
        /// is passed on to Write.
        /// </summary>
        public void Save<type>(Directory dir)
        {
            dir.File(Name)
                .Write<type>(Stream);
        }
    }
}
