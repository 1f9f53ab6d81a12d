/*
 * Wraps a TabControl of 263 by 500. Adding a table first removes every page whose text contains
 * the selection's string. It then adds a page titled with that string plus the table name
 * formatted through Statics.Info, but only when the table has at least one column.
 */
using Galnoria.Space;
using System;
using System.Data;

namespace Galnoria.Skin
{
    public partial class Taber : _Control<System.Windows.Forms.TabControl>
    {
        #region Attribute

        /// <summary>
        /// Emplacement de l'affichage
        /// </summary>
        protected override int Index => 0;
        public override Size Size => new Size( 263, 500 );

        #endregion

        public Taber() : base()
        {}

        #region Private tasks

        private void Add( IName selection, DataTable table )
        {
            Remove( selection.String );
            var Name = selection.String + string.Format( Statics.Info, table.TableName );

            if ( table.Columns.Count != 0 ) Add( new Page( Name, table ).Value );
        }
        #endregion

        public void Link( System.Type type )
        {}
    }
}
