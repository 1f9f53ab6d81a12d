/*
 * Fixes each axis to its unit vector and its Kernel.axis value. Each vector uses Statics.One on
 * its own component and Statics.Zero on the other two. The classes stay abstract, so Applies and
 * Position from Axis are left to subclasses.
 */
using Galnoria;
using Vector3D = System.Windows.Media.Media3D.Vector3D;

namespace Galnoria.Space
{
    public abstract class Z : Axis
    {
        public override Vector3D Vector { get { return new Vector3D(Statics.Zero, Statics.Zero, Statics.One); } }

        public override Kernel.axis axis { get { return Kernel.axis.z; } }

        public Z() { }
    }

    public abstract class Y : Axis
    {
        public override Vector3D Vector { get { return new Vector3D(Statics.Zero, Statics.One, Statics.Zero); } }
        public override Kernel.axis axis { get { return Kernel.axis.y; } }

        public Y() { }
    }

    public abstract class X : Axis
    {
        public override Vector3D Vector { get { return new Vector3D(Statics.One, Statics.Zero, Statics.Zero); } }

        public override Kernel.axis axis { get { return Kernel.axis.x; } }

        public X() { }
    }
}
