/*
 * Photo file record. Each read of Bitmap loads a new image from Full_Name, so callers should keep
 * the result.
 */
using Galnoria;

namespace Galnoria.Data
{
    public class Photo : Galnoria.File
    {
        public Bitmap Bitmap
        {
            get { return new Bitmap(Full_Name); }
        }

        public Photo() { } public Photo(string fullname) : base(fullname) { } public Photo(_Element element) : base(element) { }
    }
}
