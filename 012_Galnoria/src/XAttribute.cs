using System;
using System.Xml.Linq;

namespace Galnoria {
	/// <summary>
	/// Represents a defined atribute contained in a xml node.
	/// </summary>
	public class XAttribute : Attribute {
		#region Properties

		/// <summary>
		/// Indicates whether the Name of the attribute is not empty.
		/// </summary>
		public bool Be => Name != string.Empty;

		/// <summary>
		/// Gets the name of the <see cref="XAttribute"/>.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Gets the value assigned to the <see cref="XAttribute"/>.
		/// </summary>
		public string Value { get; private set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="XAttribute"/> defining a name not a value.
		/// </summary>
		public XAttribute() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="XAttribute"/> to contain a name.
		/// </summary>
		/// <param name="attribute">A for this <see cref="XAttribute"/>.</param>
		public XAttribute(string attribute) {
			// Only Name is set, so Value stays null.
			Name = attribute;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XAttribute"/> to contain a name.
		/// </summary>
		/// <param name="attribute">A predefined <see cref="nature"/> used for this <see cref="XAttribute"/>.</param>
		public XAttribute(nature attribute) {
			// Name is whatever ToString returns for the given nature.
			Name = (attribute).ToString();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XAttribute"/> to contain a name and value.
		/// </summary>
		/// <param name="attribute">A Xml attribute to convert into a <see cref="XAttribute"/> type.</param>
		public XAttribute(System.Xml.Linq.XAttribute attribute) {
			// XName.ToString keeps any namespace in expanded form, so an attribute "id" in
			// namespace "urn:a" gives the Name "{urn:a}id", not "id". A null attribute throws
			// here.
			Name = attribute.Name.ToString();
			// The value text is taken once, when this attribute is built, so later edits to the
			// XML attribute do not show up here.
			Value = attribute.Value;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XAttribute"/> to contain an only value.
		/// </summary>
		/// <param name="value">An <see cref="object"/> that represents the value of this <see cref="XAttribute"/>.</param>
		public XAttribute(object value) {
			// Only Value is set, so Name stays null. A null value throws here.
			Value = value.ToString();
		}

		#endregion
	}
}
