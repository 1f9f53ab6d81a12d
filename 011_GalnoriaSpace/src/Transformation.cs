using Vector3D = System.Windows.Media.Media3D.Vector3D;

namespace Galnoria.Space
{
    /// <summary>
    /// Collects 3D transforms into a group: a run adds the held transform, if any, once.
    /// </summary>
    public class Transformation : Concept<System.Windows.Media.Media3D.Transform3DGroup, Transform3D>
    {
        public Transformation() : base(new System.Windows.Media.Media3D.Transform3DGroup()) { }

        public Transformation(Transform3D transformation) :
                base(new System.Windows.Media.Media3D.Transform3DGroup(), transformation) { }

        public Transformation(System.Windows.Media.Media3D.Transform3D transformation) :
                this(new Transform3D(transformation)) { }

        public override void Execute()
        {
            if (_Exist.Exist(this, First_Part) && !Value.Children.Contains(First_Part.Value))
                Value.Children.Add(First_Part.Value);
        }
    }
}
