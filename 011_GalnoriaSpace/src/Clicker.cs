/*
 * Wraps the mouse button that was pressed. Be_Left is true only for the left button.
 */
using System.Windows.Input;

namespace Galnoria.Space
{
    public class Clicker : Concept<MouseButton>
    {
        public MouseButton Click { get { return First; } }

        public bool Be_Left { get { return Click == MouseButton.Left; } }

        public Clicker(MouseButton click) : base(click) 
        { }
    }
}
