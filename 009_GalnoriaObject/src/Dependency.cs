/*
 * Registers a WPF dependency property named and typed after the given property under the given
 * owner type. Its metadata routes every value change to the overridable Changed method, which does
 * nothing here.
 */
using System;
using System.Reflection;
using System.Windows;

namespace Galnoria.Object {
	public class Dependency : Concept<DependencyProperty, IName> {
		PropertyMetadata MetaData { get { return new PropertyMetadata(Callback); } }
		PropertyChangedCallback Callback { get { return new PropertyChangedCallback(Changed); } }
		public Dependency(Galnoria.Property prop, Type owner) : base(prop) {
			// DependencyProperty.Register throws if this name is already registered for the owner,
			// so each property and owner pair can be built only once.
			Set(DependencyProperty.Register(prop.ToString(), ((OneN<PropertyInfo, IName>)prop).Type, owner, MetaData));
		}
		protected virtual void Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
		}
	}
}
