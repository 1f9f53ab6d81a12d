using Galnoria;

namespace Galnoria.Space
{
    /// <summary>
    /// Half and quarter angles default to anticlockwise at zero degrees, with Number 2 and 1.
    /// </summary>
    public class Half_Angle : Angle
    {
        public override int Number { get { return 2; } }

        public Half_Angle() : base(true) { }
        public Half_Angle(bool anti) : base(anti) { }
    }

    public class Quarter_Angle : Angle
    {
        public override int Number { get { return 1; } }

        public Quarter_Angle() : base(true) { }
        public Quarter_Angle(bool anti) : base(anti) { }
    }
}
