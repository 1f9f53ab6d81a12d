using System.Windows;
using System.Windows.Data;

namespace Galnoria.Data
{
    /// <summary>
    /// Declared as converting Instance to Name, but it implements no conversion methods.
    /// </summary>
    [ValueConversion(typeof(Instance), typeof(Name))]
    public class Instance : IValueConverter
    {

    }
}
