using Galnoria;
using Galnoria.Skin;

namespace Microsoft.FamilyShow {
	///<summary>Settings</summary>
	internal class Settings : Settings <Properties.Settings> {
		public bool		Show_Old	{ get { return Value.DontShowOldVersionMessage; }}
		internal bool	Have_Skin	{ get { return !string.IsNullOrEmpty (Value.Skin); }}
		public Skin		Skin		{ get { return Instance <Skin> (); }}

		public Settings () : base (Properties.Settings.Default) {}

		protected override void Prepare () {
			base.Prepare ();
			// The skin is only loaded when one has been stored, so a first run keeps the default
			// look.
			if (Have_Skin) Load ();
		}

		/// <summary>
		/// Loads the stored skin. A skin is WPF, kept out of Prepare's own body so that a runtime
		/// without WPF (Mono) still makes settings that have no stored skin.
		/// </summary>
		private void Load () { Skin.Load (); }

		public void Save (Name skin) {
			// Saving writes the new skin straight to the stored settings.
			Value.Skin = skin;
			Value.Save ();
		}
	}
}
