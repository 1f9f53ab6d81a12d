/*
 * A person's photo as GEDCOM lines. It is read from the FILE under an OBJE element, and it gives a
 * fresh OBJE line and a FILE line made from the photo's file.
 */
using Data=Galnoria.Data;

using Galnoria.Ontology;
using XAlias = System.Xml.Serialization.XmlElementAttribute;

namespace Galnoria.Gedcom
{
    public class Photo : Data.Photo
    {
        public Boolean Be_Avatar { get; set; }

        public Object OBJE
        {
            get
            {
                return new Object();
            }
        }

        /// <summary>
        /// Built on each access; its text is only the file's string, with no level or tag put
        /// before it.
        /// </summary>
        public File_Name FILE
        {
            get
            {
                return new File_Name(File);
            }
        }

        public Photo()
        {
        }

        public Photo(string fullname) : base(fullname)
        {
        }

        /// <summary>
        /// An OBJE line gives the photo of its FILE.
        /// </summary>
        public Photo(_Element element) : base(element.Local("FILE").Value)
        {
        }
    }
}
