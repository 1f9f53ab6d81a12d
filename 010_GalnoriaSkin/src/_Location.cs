/*
 * Adds a fixed position to a wrapped control. A subclass gives a Position, which is turned into a
 * Point2D and then a drawing point. Shape places the control at that point after the shared sizing
 * and docking.
 */
namespace Galnoria.Skin
{
	using Control = System.Windows.Forms.Control;
	using ControlCollection = System.Windows.Forms.Control.ControlCollection;

	using Point = System.Drawing.Point;
	using Size = Space.Size;
	using Point2D = Space.Point2D;
	using Position = Object.Position;

	public abstract class _Location<control> : _Control<control>, ILocation where control : Control
	{
		public abstract Position Position { get; }
		
		public Point2D Point
		{
			get { return new Point2D( this.Position ); }
		}

		public Point Location
		{
			get { return Point.Location; }
		}

		public _Location() {}

		public _Location( string name ) : base( name ) {}

		

		public _Location( Name name ) : base( name ) {}

		protected override void Shape()
		{
			base.Shape();
			var d = Value;
			d.Location = Point.Location;
		}

	}
}
