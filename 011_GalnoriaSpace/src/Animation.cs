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
    }

    public class Double : Animation<DoubleAnimation>
    {
        public Double(DoubleAnimation animation) : base(animation) { }

        /// <summary>
        /// Runs the base step first, then animates the AxisAngleRotation3D angle property.
        /// </summary>
        public override void Execute()
        {
            base.Execute();
            Value.BeginAnimation(AxisAngleRotation3D.AngleProperty, Value);
        }
    }
}
