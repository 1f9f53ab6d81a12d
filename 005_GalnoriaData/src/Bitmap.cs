/*
 * Wraps a WPF BitmapImage loaded from a Uri built from the given full name.
 */
using Galnoria;
using System;
using System.Windows.Media.Imaging;

namespace Galnoria.Data
{
    public class Bitmap : Concept<BitmapImage, IName>
    {
        public Bitmap(string fullname)
            : base(new BitmapImage(new System.Uri(fullname)))
        { }
    }
}
