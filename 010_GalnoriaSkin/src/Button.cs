using Galnoria.Space;
using System;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Button : _Control<System.Windows.Forms.Button>
    {
        #region Attribute
        /// <summary>
        /// Docked to the bottom. Name is fixed, so Ok and every other subclass also report "Reset".
        /// </summary>
        protected override DockStyle DockStyle => DockStyle.Bottom;
        public override Name Name { get => "Reset"; }

        protected override int Index => 0;
        public override Size Size => new Size( 50, 35 );

        #endregion
        #region Constructor
        public Button() : base()
        { }
        #endregion

        protected override void Live()
        {
            base.Live();
            // This event also fires for keyboard activation. A left mouse click raises both this
            // handler and the inherited MouseClick routing.
            Value.Click += Click;
        }

        private void Click( object sender, EventArgs e )
        {
            // No shown code restores the colour once it has been set.
            Value.BackColor = System.Drawing.Color.LawnGreen;
            Control parent = Value.Parent;
        }
    }

    public class Ok : Button
    {
        public Ok() : base() { }
    }
}
