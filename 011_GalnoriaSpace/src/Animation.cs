using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;

namespace Galnoria.Space
{
    public class Animation<animation> : Concept<animation, IName>
        where animation : System.Windows.Media.Animation.Animatable
    {
        public Animation(DoubleAnimation e) : base(e) { }
        public Animation(AnimationTimeline e) : base(e) { }
        public Animation(System.Windows.Media.Animation.Animatable e) : base(e) { }
        /// <summary>
        /// Given a vector, builds a rotation about that axis that starts at zero degrees.
        /// </summary>
        public Animation(System.Windows.Media.Media3D.Vector3D vector) :
            base(new AxisAngleRotation3D(vector, 0)){ }
        /// <summary>
        /// An animation whose part holds the object it animates.
        /// </summary>
        public Animation(animation e, IName target) : base(e, target) { }
    }

    public class Double : Animation<DoubleAnimation>
    {
        private Animatable Rotation { get { return ((Animation<Animatable>)First_Part).Value; } }

        /// <summary>
        /// The rotation is what a Vector3D's Animation holds: a turn about that vector.
        /// </summary>
        public Double(DoubleAnimation animation, Animation<Animatable> rotation) : base(animation, rotation) { }

        /// <summary>
        /// Runs the base step first, then animates the rotation's AxisAngleRotation3D angle property.
        /// </summary>
        public override void Execute()
        {
            base.Execute();
            Rotation.BeginAnimation(AxisAngleRotation3D.AngleProperty, Value);
        }
    }
}
