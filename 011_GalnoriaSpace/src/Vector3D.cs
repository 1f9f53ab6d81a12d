/*
 * Wraps a WPF 3D vector and, by default, an Animation over that vector as its first part. Shift is
 * a point moved radius units along a normalized direction. Normalized is the unit vector from one
 * point to another, and Etalon is 0,0,1.
 */
using Vector3D = System.Windows.Media.Media3D.Vector3D;

namespace Galnoria.Space
{
    public class Vector3D : Concept<System.Windows.Media.Media3D.Vector3D, Animation<System.Windows.Media.Animation.Animatable>>
    {
        public double X { get { return Value.X; } }
        public double Y { get { return Value.Y; } }
        public double Z { get { return Value.Z; } }
        public double Length { get { return Value.Length; } }

        public Animation<System.Windows.Media.Animation.Animatable> Animation { get { return First_Part; } }

        public Vector3D() { }

        public Vector3D (int x, int y, int z) : 
            base (new System.Windows.Media.Media3D.Vector3D(x, y, z)) { }

        public Vector3D (double x, double y, double z) :
            base(new System.Windows.Media.Media3D.Vector3D(x, y, z)) { }

        public Vector3D(System.Windows.Media.Media3D.Vector3D vector) :
            base(vector)
        { }

        protected override void Default_Parts()
        {
            base.Default_Parts();
            // Picks Animation's Vector3D constructor, so the part holds an AxisAngleRotation3D
            // about this vector at angle 0, which Transform3D later casts to Rotation3D.
            Add(new Animation<System.Windows.Media.Animation.Animatable>(Value));
        }
    }

    public class Shift : Vector3D
    {
        public Shift(Point3D start, double radius, Normalized norm) : 
            base(start.Vector + radius * norm.Value) { }        
    }

    public class Normalized : Vector3D
    {
        public Normalized(Point3D start, Point3D end) : 
            base(end.Value - start.Value) { }

        protected override void Prepare()
        {
            base.Prepare();

            // The vector is a value type, so a copy is normalized and then set back.
            System.Windows.Media.Media3D.Vector3D vector = Value;
            // When start equals end, the zero-length vector normalizes to NaN components.
            vector.Normalize();
            Set(vector);
        }
    }

    public class Etalon : Vector3D
    {
        public Etalon() : base (0, 0, 1) { }
    }
}
