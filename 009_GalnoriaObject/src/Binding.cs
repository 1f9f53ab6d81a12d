/*
 * Wraps a WPF data binding that takes the given graph data as its source and reads that source's
 * Color property one way.
 */
using System.Windows;
using System.Windows.Data;

namespace Galnoria.Object {
	public class Binding<data> : Concept<System.Windows.Data.Binding, IName> {
		public Binding() {}
		public Binding(data graphData) {
			Value.Source = graphData;
		}
		protected override void Prepare() {
			// A binding given none gets its Default first.
			if (!Exists) Set(Default);
			base.Prepare();

			// Mode and Path are assigned after base preparation has run.
			Value.Mode = System.Windows.Data.BindingMode.OneWay;
			Value.Path = new PropertyPath("Color");
		}
	}
}
