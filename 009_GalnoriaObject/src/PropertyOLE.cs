/*
 * Extends the core property with table helpers. Column builds a column named and typed after the
 * property, and Position comes from Functional.Source when the property is functional. Relation
 * links the property to itself with metaclass nature.
 */
using System;
using System.Reflection;
using Galnoria.Kernel;
using Galnoria.Core;
using Galnoria.Object;

namespace Galnoria.Object {
    public class Property : Galnoria.Property {
		public bool Be_By_Column{ get { return Position != -1; } }
		public bool Be_On_Next{ get { return false; } }
		object Owner { get { return Target; } }
		Type Root_Type{ get { return Type; } }
		public object Default_Value { get { return Statics.Not_Available; } }
		public Column Column { get  { return new Column(ToString(), Root_Type); } }
		/// <summary>
		/// A non-functional property gets -1, which makes Be_By_Column false.
		/// </summary>
		int Position { get { return Be_Functional ? Functional.Source : -1; } }
		public Link Relation { get { return new PropertyRelation(this); } }
		public Property(PropertyInfo prop) : base(prop) {}
		public Property(Property prop) : base(prop.Value) {}
		/// <summary>
		/// Only non-public instance properties are found; GetProperty returns null for a public or
		/// absent name.
		/// </summary>
		public Property(object target, Name name) : base(target.GetType().GetProperty(name.ToString(), BindingFlags.Instance | BindingFlags.NonPublic)) {}

		public void Set(object target, File file) {
			base.Set(target, Target_Value(file));
		}

		public void Set(object target, Property prop) {
			// Reads prop on the same target and writes that value through this property.
			base.Set(target, prop.Get(target));
		}
	}
	public class PropertyRelation : Link {
		public override nature Nature { get { return nature.Metaclass; } }
		public PropertyRelation(Property source) : base(source, source) { }
	}
}
