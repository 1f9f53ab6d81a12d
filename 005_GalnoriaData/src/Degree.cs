using System.Windows;
using System.Windows.Controls;

namespace Galnoria.Data
{
    /// <summary>
    /// Angle unit for degrees; it adds nothing to Angle yet.
    /// </summary>
    public class Degree : Angle
    {

    }
}
