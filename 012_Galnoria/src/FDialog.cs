using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galnoria
{
    /// <summary>
    /// Cette classe représente une boite de dialogue du type Fichier.
    /// </summary>
    /// <typeparam name="dialog">Type de la boite de dialogue.</typeparam>
    public class FDialog<dialog> : Concept<dialog, IName> where dialog : FileDialog
    {
        /// <summary>
        /// Cette opérande retourne un verificateur sur la validité du résultat du FileDialog.
        /// </summary>
        /// <returns>Retourne sur le résultat est OK.</returns>
        public bool Be_Ok
        {
            // Each read shows the dialog modally again. Read it once and keep the result.
            get
            {
                dialog dialog = Value;
                return dialog.ShowDialog() == DialogResult.OK;
            }
        }

        #region Constructor
        
        /// <summary>
        /// The dialog is created by Activator from the dialog type, and the concept takes the name.
        /// </summary>
        public FDialog(Name name)
            : base(name, (dialog)Activate.Activator(typeof(dialog)))
        { }

        public FDialog(Name name, Enumeration<Filter> filters)
            : this(name)
        {
            Set(filters);
        }

        #endregion Constructor

        #region Method

        private void Set(Enumeration<Filter> filters)
        {
            dialog dialog = Value;
            // FileDialog.Filter expects "label|pattern" pairs, as in "Text|*.txt", so each filter's
            // name and pattern are joined by '|'. A malformed string throws ArgumentException.
            dialog.Filter = string.Join("|", filters.Select(filter => string.Join<string>("|", filter)));
        }

        /// <summary>
        /// OpenOrCreate creates an empty file if none exists. The stream is read-only, and the
        /// caller must close it.
        /// </summary>
        protected virtual _Stream Stream { get { return new _Stream(new FileStream(Full_Name.String, FileMode.OpenOrCreate, FileAccess.Read)); } }

        /// <summary>
        /// Cette opérande représent la méthode qui est executée lors du FileDialog.
        /// </summary>
        /// <returns>Retourne le flux du fichier, ou null</returns>
        public _Stream Execute()
        {
            DialogResult result = MessageBox.Show("Le Fichier :\r\n" + (string)Name + " a été créé sur le disque.\r\nVoulez-vous l'ouvrir ?", (string)Name, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            // Returns null when the question is not answered Yes or the file dialog does not end
            // with OK.
            if (result == DialogResult.Yes && Be_Ok) return Stream;
            else return null;
        }

        #endregion Method
    }
}
