/*
 * Keeps a camera position as a 3D point, by default 40 units along Z, and reads or sets its Z as
 * the zoom.
 */
using System.Windows.Media.Media3D;
using Galnoria;

namespace Galnoria.Space
{
    public class Camera : Concept<Point3D>
    {
        public Camera() : base(new Point3D(0, 0, 40)) { }

        public Camera(Point3D start) : base(start) { }

        public double Zoom() { return Value.Z; }

        public void Set(double zoom) { Value.Z = zoom; }

    }
}
