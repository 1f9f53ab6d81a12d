/*
 * Name built from a base string, Statics.Dot and the extension's text, where the extension is an
 * extension value or any object.
 */
namespace Galnoria
{
    public class Extended_Name : Name
    {
        public Extended_Name(string str1, @extension ext)
            : base(str1, Statics.Dot, ext.ToString())
        {
        }

        public Extended_Name(string str1, object ext)
            :base(str1, Statics.Dot, ext.ToString())
        {
        }
    }
}
