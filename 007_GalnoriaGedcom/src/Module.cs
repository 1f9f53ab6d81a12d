using Galnoria.Object;
using Galnoria.Space;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using XAlias = System.Xml.Serialization.XmlElementAttribute;

namespace Galnoria.Gedcom
{
    /// <summary>
    /// Shared helpers and the identifier counter for this namespace.
    /// </summary>
    static class Module
    {
        internal const string Root = "root";

        internal static string Value(this _Element node)
        {
            // A null node gives an empty string; otherwise '@' becomes a space and the result is
            // trimmed, so "@I3@" gives "I3".
            return node != null ? AValue(node).Replace('@',' ').Trim() : string.Empty;
        }

        /// <summary>
        /// The node's own text, without that of the lines under it.
        /// </summary>
        internal static string AValue(this _Element node)
        {
            return string.Concat(node.Nodes().OfType<XText>().Select(text => text.Value));
        }

        /// <summary>
        /// The person a pointer line points at: "@I3@" gives the person identified I3, if any.
        /// </summary>
        internal static Galnoria.Being.Person Resolve(this IEnumerable<Galnoria.Being.Person> persons, _Element pointer)
        {
            string id = Value(pointer);
            return persons.FirstOrDefault(person => id != string.Empty && (string)person.Identifier == id);
        }

        /// <summary>
        /// The pointer to a person's record, its identifier between '@': I3 gives "@I3@", which
        /// Value reads back.
        /// </summary>
        internal static string Pointer(this Galnoria.Being.Person person)
        {
            return Statics.Arobas + ((person as Person2)?.Identifier ?? person.Identifier) + Statics.Arobas;
        }

        /// <summary>
        /// The lines of an event: its own line, then its DATE as GEDCOM writes dates ("12 MAR
        /// 1950") and its PLAC; none for an event with no value, date or place.
        /// </summary>
        internal static IEnumerable<Line> Event(System.Type type, string value, Galnoria.Time.Date date, string place)
        {
            if (value == null && date == null && place == null) yield break;
            yield return new Line(type, value);
            if (date != null) yield return new Line(typeof(Date), date.Value.ToString("d MMM yyyy", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant());
            if (place != null) yield return new Line(typeof(Place), place);
        }

        /// <summary>
        /// Process-wide counter shared by every Id_Template.
        /// </summary>
        internal static Integer Compteur = new Integer();
    }
}
