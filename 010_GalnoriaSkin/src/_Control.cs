using Galnoria.Object;
using Galnoria.Space;
using System;
using System.Windows.Forms;

namespace Galnoria.Skin
{
    /// <summary>
    /// Base wrapper for a Windows Forms control. Prepare builds it in a fixed order, and subclasses
    /// tune the result by overriding the small virtual properties below.
    /// </summary>
    public abstract class _Control<control> : Concept<control, IControl>, IControl where control : Control
    {
        #region Fields

        protected MouseEventHandler Mouse => new MouseEventHandler( Click );
        protected Assembly Assembly => new Assembly();

        #endregion

        #region Attributes

        public abstract Size Size { get; }
        protected virtual Boolean To_Label => false;
        protected virtual Boolean Be_Visible => true;
        protected virtual Int32 Index => 0;
        protected virtual DockStyle DockStyle => DockStyle.Top;
        protected virtual Image Image => null;
        /// <summary>
        /// With PerCent at its default of 10, this row takes 10% of a table layout's height.
        /// Question raises it to 50%.
        /// </summary>
        public RowStyle Style => new RowStyle( SizeType.Percent, PerCent );
        protected virtual Single PerCent => 10F;

        private Control.ControlCollection Collection {
            get {
                Control Control = Value;
                return Control.Controls;
            }
        }

        public Control Control => Value;
        public Height Height => Size.Height;
        public Length Length => Size.Length;
        public System.Drawing.Icon Icon => null;

        #endregion

        public _Control()
        { }

        public _Control( String name ) : base( name )
        {}

        public _Control( Name name ) : base( name )
        {}

        public _Control( Control d ) : base(d)
        {}

        public _Control(System.Collections.Generic.IEnumerable<IControl> parts) : base(parts)
        {}

        /// <summary>
        /// Re_Name and Re_Value run before Shape, Order and Controler, because the label added by
        /// Controler takes its text from Name. Appear and Display are hooks that run last.
        /// </summary>
        protected override void Prepare()
        {
            base.Prepare();

            Re_Name();
            Re_Value();

            Shape();
            Order();
            Controler();
            Imagise();

            Appear();
            Display();
        }

        #region Tasks

        public virtual void Re_Name( Name name )
        {}

        protected virtual void Add_Instance( IConcept sender, Arguments args )
        {}

        protected virtual void Appear()
        {}

        protected virtual void Display()
        {}

        private void Controler()
        {
            // The label is added inside this control's own Controls collection, not beside it.
            if (To_Label) { Add(new Label(Name).Value); }
        }

        /// <summary>
        /// A subclass supplies the picture by overriding Image. Its control becomes a child of this
        /// control.
        /// </summary>
        protected virtual void Imagise()
        {
            Add(Image.Value);
        }

        protected void Add( Control d ) => Collection.Add( d );

        /// <summary>
        /// Name and Text both take ToString(). Box blanks Text again afterwards.
        /// </summary>
        protected override void Re_Name()
        {
            base.Re_Name();
            Control d = Value;
            d.Name = ToString();
            d = Value;
            d.Text = ToString();
        }

        protected override void Live()
        {
            base.Live();

            Value.MouseClick += Mouse;
        }

        protected virtual void Shape()
        {
            Control d = Value;
            d.Dock = DockStyle;
            d = Value;
            d.Size = Size.Drawing;
        }

        /// <summary>
        /// Start and Finish must stay paired, so that layout suspended here is always resumed.
        /// </summary>
        protected override void Start()
        {
            base.Start();

            Control d = Value;
            d.SuspendLayout();
        }

        private void Order()
        {
            Control d = Value;
            d.TabIndex = Index;
        }

        protected override void Finish()
        {
            base.Finish();

            Control d = Value;
            // ResumeLayout(false) skips the pending pass, and PerformLayout then forces exactly
            // one.
            d.ResumeLayout( false );

            d = Value;
            d.PerformLayout();
        }

        /// <summary>
        /// The match is by substring, so every child whose Text contains the name is removed. A
        /// name of "Tab" also removes "Tab 2".
        /// </summary>
        protected void Remove( Name name )
        {
            foreach ( Control d in Collection)
            {
                if ( d.Text.Contains( name.ToString() ) ) Collection.Remove( d );
            }
        }

        protected virtual void Hide()
        {
            Control d = Value;
            d.Visible = false;
        }

        protected virtual void Empty()
        {
            if ( _Exist.Exist( this, Value ) ) Collection.Remove( Value );
        }

        public virtual void Show()
        {
            Control d = Value;
            d.Visible = true;
        }

        #endregion 

        /// <summary>
        /// Only the left and right buttons are routed. Middle and extra buttons are ignored.
        /// </summary>
        protected virtual void Click( object Object, MouseEventArgs args )
        {
            if(args.Button == MouseButtons.Left) Click_Left( args );
            if ( args.Button == MouseButtons.Right ) Click_Right(args);
        }

        protected virtual void Click_Left( MouseEventArgs args ) { }

        protected virtual void Click_Right( MouseEventArgs args ) { }
    }
}
