using Galnoria.Object;
using Galnoria.Space;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galnoria.Object
{
    /// <summary>
    /// Base for menu pieces that are components rather than controls. Size is given in Galnoria
    /// units and converted through Drawing.
    /// </summary>
    public abstract class _Component<component> : Concept<component, IName> where component : Component
    {
        #region Attribute

        protected MouseEventHandler Mouse => new MouseEventHandler( Click );

        public abstract Size Size { get; }
        /// <summary>
        /// Not virtual, so every component reports itself visible.
        /// </summary>
        protected Boolean Be_Visible => true;

        public Height Height => Size.Height;
        public Length Length => Size.Length;
        public System.Drawing.Size Drawing => Size.Drawing;

        #endregion

        public _Component() : base()
        {}

        public _Component( String name ) : base( name )
        {}

        public _Component( Name name ) : base( name )
        {}

        public _Component( component d ) : base( d )
        {}

        private void Click( object Object, MouseEventArgs args )
        {}
    }
} // Galnoria/Object
