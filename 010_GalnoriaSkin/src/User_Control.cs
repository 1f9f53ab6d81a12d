/*
 * Creates a Windows Forms control from a type through Activate.Activator and places it in a
 * WindowsFormsHost on the WPF Load event. The host is static, so all instances share one host, and
 * each Load replaces its child.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms.Integration;
	using System.Windows.Forms;
	using System.Windows;
	using System;

	using Windows = System.Windows;

	public class User_Control
	{
		// Data :

		Control Control;

		static WindowsFormsHost host = new WindowsFormsHost();

		// Properties :

		public WindowsFormsHost Host { get { return host; } }

		// Constructors :

		internal User_Control( Type type )
		{
			Control = (Control) Activate.Activator( type );
		}

		public void Load
			( object sender,
			RoutedEventArgs e
			)
		{
			host.Child = this.Control;
		}
	}
}
