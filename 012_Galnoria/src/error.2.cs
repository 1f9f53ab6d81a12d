/*
 * Error codes; Mode uses a code's name as its text in error mode.
 */
namespace Galnoria
{
    public enum error
    {
        Smaller_Than_Minimum,

        Not_Found,

        Bigger_Than_Possible,

        Bigger_Than_Maxmum
    }
}
