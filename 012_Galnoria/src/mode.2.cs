/*
 * The three modes Mode can hold: normal, warning or error.
 */
namespace Galnoria
{
    public enum mode
    {
        Normal,
        Warning,
        Error
    }
}
