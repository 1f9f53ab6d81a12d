using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace Galnoria.Skin
{
    public class User_Control
    {
        private Control Control;

        /// <summary>
        /// Static, so all instances share one host. Each Load replaces its Child with that
        /// instance's control.
        /// </summary>
        private static WindowsFormsHost host = new WindowsFormsHost();

        public WindowsFormsHost Host => host;
        internal User_Control ( Type type )
        {
            Control = Activate.Activator<Control>( type );
        }

        /// <summary>
        /// The signature fits a WPF RoutedEventHandler such as Loaded.
        /// </summary>
        public void Load(object sender, RoutedEventArgs e )
        {
            host.Child = Control;
        }
    } // Galnoria/Skin/User_Control
} //Galnoria/Skin
