/*
 * Url is a Name whose Uri property parses its text anew on each read and throws if the text is
 * malformed.
 */
using System;
using System.Windows;

namespace Galnoria.Core
{
    public class Url : Name
    {
        public System.Uri Uri { get { return new System.Uri(ToString()); } }
        public Url(_Element element) : base(element) { }
        public Url(String address): base(address) { }
    }
}
