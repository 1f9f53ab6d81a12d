using Vector3D = System.Windows.Media.Media3D.Vector3D;

namespace Galnoria.Space
{
    /// <summary>
    /// Collects 3D transforms into a group. Each run appends the held transform as another child,
    /// so running twice adds it twice.
    /// </summary>
    public class Transformation : Concept<System.Windows.Media.Media3D.Transform3DGroup, Transform3D>
    {
        public Transformation() { }

        public Transformation(Transform3D transformation) :
                base(transformation) { }

        public Transformation(System.Windows.Media.Media3D.Transform3D transformation) :
                base(new Transform3D(transformation)) { }

        public override void Execute()
        {
            Value.Children.Add(First_Part.Value);
        }
    }
}
