/*
 * Builds a collection of Dependency objects, one for each Property that Properties finds on the
 * given DependencyObject, each owned by that object's _Type value.
 */
using System.Windows;
using System.Linq;
using Galnoria.Object;
using Galnoria.Kernel;
using Galnoria.Core;

namespace Galnoria.Object {
	public class Dependencies : Galnoria.Core.Objects<Dependency> {
		public Dependencies(DependencyObject deo) : base(
			from prop in new Galnoria.Object.Properties(deo, typeof(Property))
				let _type = new _Type(deo)
				select new Dependency(prop, _type.Value)
		) {}
	}
}
