/*
 * Ten directions in pairs: in and out, up and down, forth and back, left and right, clockwise and
 * anticlockwise.
 */
namespace Galnoria
{
    public enum direction
    {
        In,
        Out,
        Up,
        Down,
        Forth,
        Back,
        Left,
        Right,
        Clock,
        Anti_Clock
    }
}
