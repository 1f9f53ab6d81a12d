using Galnoria.Object;
using Galnoria.Space;
using System.Drawing;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    /// <summary>
    /// Adds a fixed position to the control. The position is applied after the base has set Dock
    /// and Size.
    /// </summary>
    public abstract class _Location<control> : _Control<control>, ILocation where control : Control
    {
        #region Attribute

        public abstract Position Position { get; }
        public Point2D Point => new Point2D( Position );
        public Point Location => Point.Location;

        #endregion

        public _Location() : base()
        {}

        public _Location( string name ) : base( name )
        {}

        public _Location( Name name ) : base( name )
        {}

        #region Tasks

        protected override void Shape()
        {
            base.Shape();

            Control d = Value;
            // Windows Forms honours Location only while Dock is None. Docked controls are placed
            // by their dock.
            d.Location = Point.Location;
        }
        #endregion
    }
}
