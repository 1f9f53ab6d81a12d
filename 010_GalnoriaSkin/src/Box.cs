using Galnoria.Space;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    /// <summary>
    /// Input control - A Galnoria ``TextBox``
    /// </summary>
    public class Box : _Control<TextBox>
    {
        protected override int Index => 0;
        public override Size Size => new Size( 90, 20 );

        /// <summary>
        /// Built from a new Question label's control.
        /// </summary>
        public Box() : base( new Question().Value )
        {}

        #region Tasks

        /// <summary>
        /// Text is cleared after the base sets it to ToString(), so the box starts empty while
        /// keeping its Name.
        /// </summary>
        protected override void Re_Name()
        {
            base.Re_Name();
            Value.Name = ToString();
            Clear();
        }

        protected override void Live()
        {
            base.Live();
        }

        private void Clear()
        {
            Texter( string.Empty );
        }

        private void Texter( string chaine )
        {
            Value.Text = chaine;
        }
        #endregion
    }
}
