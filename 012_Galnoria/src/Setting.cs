/*
 * Wraps a System.Configuration SettingsProperty as a Concept.
 */
using System.Configuration;

namespace Galnoria
{
	public class Setting : Concept<SettingsProperty>
	{
		/// <summary>
		/// Hands the property unchanged to the base constructor.
		/// </summary>
		public Setting(SettingsProperty prop) : base(prop) {}
	}

}
