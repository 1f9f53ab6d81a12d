/*
 * Wraps any WPF Decorator. Border fixes the type argument to a WPF Border.
 */
using System.Windows.Controls;

namespace Galnoria.Space
{
    public class Decorator<control> : Concept<control> 
    where control : System.Windows.Controls.Decorator
    {
        public Decorator(control e) : base(e)
        { }
    }

    public class Border : Decorator<System.Windows.Controls.Border>
    {
        public Border(System.Windows.Controls.Border border) : base(border)
        { }
    }
}
