/*
 * Collection over an application settings object: its candidates are the property definitions, and
 * each named instance is converted from the value the settings object returns for that name.
 */
using System.Configuration;

namespace Galnoria
{
    public class Settings<settings> : Collection<settings, SettingsPropertyCollection, SettingsProperty> where
        settings : ApplicationSettingsBase
    {
        protected override SettingsPropertyCollection Candidates
        {
            get { var current = Value; return current.Properties; }
        }

        protected override target Instance<target>(string name)
        {
            // Converts the stored setting, or its default when none is stored.
            return Instance<target>(Value[name]);
        }
        public Settings(settings source)
            : base(source)
        {
        }
    }
}
