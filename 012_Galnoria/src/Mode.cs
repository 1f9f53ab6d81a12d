/*
 * A concept holding a mode value, Normal by default; the error and warning forms also take the
 * code's name as text.
 */
namespace Galnoria
{
    public class Mode : Concept<mode , IName>
    {
        public Mode() : base(mode.Normal) { }
        
        public Mode(error error) : base(error.ToString(), mode.Error) { }
        
        public Mode(warning warning) : base(warning.ToString(), mode.Warning) { }
        
        public Mode(mode mode) : base(mode) { }

    }
}
