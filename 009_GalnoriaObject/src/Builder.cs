/*
 * Builder holds a StringBuilder seeded from a name or an element's text and appends text to it.
 * After each addition it swaps in a fresh builder holding the same text.
 */
using System.Text;
using System.Xml.Linq;
using Galnoria;

namespace Galnoria.Object
{
	/**
	 * StringBuilder
	 */
	public class Builder : Concept<StringBuilder, IName>
	{
		public Builder(Name name) : base(name, new StringBuilder(name.ToString())) { }
		public Builder(_Element element) : base(new StringBuilder(element.ToString())) { }
		public Builder(XElement source) : this(new Name(source)) { }

		public void Add(_Element addition, bool with_LF) { Add(addition.Name.First_Name, with_LF); }
		public void Add(string addition, bool with_LF)
		{
			// Statics.Position0 serves as the format for the addition, and with_LF puts a carriage
			// return in front of it.
			Value.AppendFormat(with_LF ? "\r" + Statics.Position0 : Statics.Position0, (string)addition);
			Save();
		}

		/// <summary>
		/// Replaces the buffer with a copy of the current text.
		/// </summary>
		private void Save() { Set(new StringBuilder(Value.ToString())); }
	}
}
