/*
 * Defines a Line subtype that XmlSerializer writes under the root element CONC, and whose
 * constructor only passes its level and text on to Line.
 */
using System;
using Galnoria.Object;

using XAlias = System.Xml.Serialization.XmlRootAttribute;

namespace Galnoria.Gedcom
{
    [XAlias("CONC")]
    public class Continuation : Line
    {
        public Continuation(Level level, string chunk): base(level, chunk)
        {
        }
    }
}
