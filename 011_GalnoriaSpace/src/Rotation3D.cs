/*
 * Rotation wraps an axis vector and raises Rotater with it on Rotate. Running it also runs the
 * animation held by the vector's wrapper. Transform3D wraps a WPF 3D transform, either a
 * RotateTransform3D around that animated rotation or any given transform. Running a Transform3D
 * adds it once to a Transformation group that is built on first use.
 */
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;

namespace Galnoria.Space
{
    public class Rotation : Concept<Vector3D, IName>
    {
        public delegate void Rotation_Handler(Vector3D vector);
        public event Rotation_Handler Rotater;

        private Animation<System.Windows.Media.Animation.Animatable> Animation { get { return Value.Animation; } }

        public Rotation(Vector3D vector) : base(vector) { }

        public void Rotate()
        {
            // Raises Rotater with the vector only when _Exist reports a handler present.
            if(_Exist.Exist(this, Rotater))
                Rotater(Value);
        }

        public override void Execute()
        {
            base.Execute();
            // After the base run, starts the animation held by the vector's wrapper.
            Animation.Execute();
        }
    }

    public class Transform3D : Concept<System.Windows.Media.Media3D.Transform3D, Point3D>
    {
        /// <summary>
        /// The group around this transform, built on the first read and kept.
        /// </summary>
        private Transformation Transformation { get { return transformation ?? (transformation = new Transformation(this)); } }
        /// <summary>
        /// Stays null until Transformation is first read.
        /// </summary>
        private Transformation transformation;

        /// <summary>
        /// Uses the axis's kept Rotation, so every Transform3D built from one axis turns about the
        /// same rotation object.
        /// </summary>
        public Transform3D(Axis axis) : this(axis.Rotation) { }

        /// <summary>
        /// Turns by the AxisAngleRotation3D that the rotation's vector holds in its Animation.
        /// </summary>
        public Transform3D(Rotation rotation) : base(new RotateTransform3D((Rotation3D)rotation.Value.Animation.Value)) { }

        public Transform3D(System.Windows.Media.Media3D.Transform3D transform) : base(transform) { }

        protected override void Default_Parts()
        {
            base.Default_Parts();
            // Adds a Point3D at 0,0,0 from its parameterless constructor as the part.
            Add(new Point3D());
        }

        public override void Execute()
        {
            // Skips the base run and only puts this transform into the group. Repeated runs add it
            // once, because Transformation checks Contains first.
            Transformation.Execute();
        }
    }

    public class Face
    {
        public Axis Axis { get; private set; }
    }

    public class Top_Face : Face
    {
        public Top_Face() { }
    }

    public class Right_Face : Face
    {
        public Right_Face() { }
    }

    public class Left_Face : Face
    {
        public Left_Face() { }
    }
}
