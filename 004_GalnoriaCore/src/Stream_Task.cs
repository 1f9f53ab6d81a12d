/*
 * Stream_Task is a Skill whose source is a _Stream built from a given Stream and direction. Its
 * Execute returns null unless a subclass overrides it.
 */
using System;
using System.IO;

namespace Galnoria.Core
{
    public class Stream_Task : Skill<_Stream>
    {
        protected Integer Length { get { return Stream.Length; } }
        public _Stream Stream { get { return Source; } }
        public Stream_Task(direction dir, Stream target) : base(new _Stream(target, dir)) { }
        public virtual String Execute(Stream stream) { return null; }
    }
}
