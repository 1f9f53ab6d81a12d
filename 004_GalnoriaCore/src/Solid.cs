namespace Galnoria.Core
{
    using System.Windows.Media;

    /// <summary>
    /// A solid brush built from a colour.
    /// </summary>
    public class Solid : _Brush<SolidColorBrush>
    {
        public Solid()
        {
        }

        public Solid(_Color color) : base(color)
        {
        }

        public Solid(Color color) : base(color)
        {
        }

        public Solid(SolidColorBrush brush) : base(brush)
        {
        }
    }
}
