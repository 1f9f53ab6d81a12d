/*
 * Two shared instances, created when My is first used: a Documents directory and a Calling
 * assembly.
 */
#region


#endregion

namespace Galnoria
{
    internal static class My
    {
        internal static Directory Documents = new Documents();
        internal static Assembly Assembly = new Calling();
    }
}
