/*
 * Process type whose empty constructor adds nothing beyond the base Process.
 */
using Galnoria.Kernel;

namespace Galnoria.Skin
{
	class Explorer : Process
	{
		public Explorer()
		{

		}
	}
}
