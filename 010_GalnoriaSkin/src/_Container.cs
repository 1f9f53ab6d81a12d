using Galnoria.Space;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    /// <summary>
    /// SplitContainer with two panels. Single additions go to Panel1, and a second control goes to
    /// Panel2.
    /// </summary>
    public abstract class _Container : _Control<SplitContainer>, IDouble
    {
        #region Attributes

        protected override int Index => 0;
        private Control.ControlCollection Controls1 => Value.Panel1.Controls;
        private Control.ControlCollection Controls2 => Value.Panel2.Controls;
        /// <summary>
        /// The cast throws InvalidCastException if the part returned is not a Taber.
        /// </summary>
        protected Taber Taber => (Taber) Parts.Ruben();

        public abstract int Distance { get; }
        public abstract int Y { get; }

        public override Size Size => new Size( 50, 20 );

        #endregion

        public _Container() : base()
        { }

        /// <summary>
        /// The Taber is added after the base creates the value. Re_Value runs before Shape in
        /// Prepare.
        /// </summary>
        protected override void Re_Value()
        {
            base.Re_Value();
            Add( new Taber() );
        }

        protected void Add( IControl instance )
        {
            Controls1.Add( instance.Control );
        }

        private void Add( IControl first, IControl second )
        {
            Add(first);
            AddSecond( second.Control );
        }

        private void AddSecond( Control control )
        {
            Controls2.Add( control );
        }

        protected override void Shape()
        {
            base.Shape();
            // SplitterDistance must fall within the panels' allowed range, and SplitterWidth must
            // be at least 1. Body uses 200 and 1.
            Value.SplitterDistance = Distance;
            Value.SplitterWidth = Y;
        }
    }

    public class Body : _Container
    {
        #region Attribute

        /// <summary>
        /// The first panel is 200 pixels wide within an 800 × 610 body.
        /// </summary>
        public override int Distance => 200;
        public override int Y => 1;

        protected override int Index => 1;

        public override Size Size => new Size( 800, 610 );

        #endregion

        public Body() : base()
        { }

        public void Link( System.Type type )
        {
            Taber.Link( type );
        }
    } // Body
} // Galnoria/Skin/Control/Container/_Container.cs
