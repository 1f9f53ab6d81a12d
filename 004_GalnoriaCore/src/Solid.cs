/*
 * A solid-colour brush wrapper that keeps the brush and its _Color together, whether it is built
 * from a Color, a _Color or an existing brush.
 */
namespace Galnoria.Core
{
    using System.Windows.Media;

    public class Solid : _Brush<SolidColorBrush>
    {
        public Solid()
        {
        }

        public Solid(_Color color) : base(new SolidColorBrush(color.Value), color)
        {
        }

        public Solid(Color color) : this(new _Color(color))
        {
        }

        public Solid(SolidColorBrush brush) : base(brush, new _Color(brush.Color))
        {
        }
    }
}
