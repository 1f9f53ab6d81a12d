namespace Galnoria {
	/// <summary>
	/// Provides access to a temporal directory where you could save files for a short period of usage.
	/// </summary>
	public class Temp : Local_Data {
		/// <summary>
		/// Initializes a new instance of the <see cref="Temp"/> class.
		/// </summary>
		public Temp() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="Temp"/> class.
		/// </summary>
		/// <param name="ApplicationFolder">Name of the application folder.</param>
		/// <param name="AppData">The name of the data storage folder within the computer AppData folder.</param>
		public Temp(string ApplicationFolder, string AppData) : base(ApplicationFolder, AppData) { }
	}
}
