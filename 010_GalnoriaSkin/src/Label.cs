using Galnoria.Object;
using Galnoria.Space;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public class Label : _Location<System.Windows.Forms.Label>
    {
        #region Attributes

        /// <summary>
        /// A width of 0 leaves the width unlimited, while the height is capped at 17 pixels.
        /// </summary>
        private System.Drawing.Size MaximumSize => new System.Drawing.Size( 0, 17 );

        protected override int Index => 0;
        public override Size Size => new Size( 50, 20 );
        public override Position Position => new Position( 143, 107 );

        #endregion

        public Label() : base()
        {}

        public Label( string name ) : base( name )
        {}

        public Label( Name name ) : base( name )
        {}

        protected override void Shape()
        {
            base.Shape();
            // The margin is 6 pixels on the left, 3 on the right, and none above or below.
            Value.Margin = new Padding( 6, 0, 3, 0 );
            Value.MaximumSize = MaximumSize;
            Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>
    /// Prompt label with fixed text. At (143, 78) it sits 29 pixels above a plain Label at (143,
    /// 107).
    /// </summary>
    public class Question : Label
    {
        #region Attributes

        /// <summary>
        /// Gives this label's row 50% of the table height instead of the default 10%.
        /// </summary>
        protected override float PerCent => 50;
        protected override int Index => 0;
        public override Name Name => "Posez votre question ici sous forme d'une phrase, terminée par un '?' :";
        public override Position Position => new Position( 143, 78 );

        #endregion 

        public Question() : base()
        {
        }

        #region Tasks

        private void Display( object sender, Question args )
        {
        }

        #endregion 
    }
}
