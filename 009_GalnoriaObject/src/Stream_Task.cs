/*
 * Stream_Task runs over a stream wrapped with a direction, and Length reads the wrapper's length
 * as an Integer.
 */
using System.IO;
using Galnoria;

namespace Galnoria.Object
{
	public class Stream_Task : Skill<_Stream>
	{
		protected Integer Length { get { return Stream.Length; } }
		public _Stream Stream { get { return Source; } }

		public Stream_Task(direction dir, Stream target) : base(new _Stream(target, dir)) { }

		public virtual string Execute(Stream stream) { return null; }
	}
}
