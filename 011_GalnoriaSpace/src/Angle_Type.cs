using Galnoria;

namespace Galnoria.Space
{
    /// <summary>
    /// Half and quarter angles, 180 and 90 degrees, default to anticlockwise, with Number 2 and 1
    /// quarter turns.
    /// </summary>
    public class Half_Angle : Angle
    {
        public override int Number { get { return 2; } }

        public Half_Angle() : this(true) { }
        public Half_Angle(bool anti) : base(180d, anti) { }
    }

    public class Quarter_Angle : Angle
    {
        public override int Number { get { return 1; } }

        public Quarter_Angle() : this(true) { }
        public Quarter_Angle(bool anti) : base(90d, anti) { }
    }
}
