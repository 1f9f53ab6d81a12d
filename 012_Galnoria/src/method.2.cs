/*
 * Operation names. Task's reflection calls use a value's text as the method name, so each name
 * must match a public method on the target.
 */
namespace Galnoria
{
    public enum method
    {
        Set,

        Execute,

        Finish,

        Calculate,

        Update,

        Apply,

        Close,

        Open,

        Add ,

        Substract,

        Multiply,

        Divide,

        Increase,

        Decrease,

        Start,

        End,

        Export,

        Dispose,

        Relate,

        Clean,

        Remove,

        Select,

        /// <summary>
        /// These continue the numbering, from Read at 22 to Load at 25.
        /// </summary>
        Read, Write, Save, Load
    }
}
