/*
 * Wraps a float in Numeric, adding comparisons with a given number, a square, conversion from
 * float, and add or subtract that route the new total through the base Set.
 */
namespace Galnoria.Core {
    public class Float : Numeric<float> {
        public Float(float value) : base(value) { }

        public Float(float min, float value, float max) : base(min, value, max) { }

        public Float(_Element element) : base(element) { }

        /// <summary>
        /// Compares the argument to Value: with Value 5, origin 3 returns true.
        /// </summary>
        public override bool Be_Inferior(float origin) {
            return origin < Value;
        }

        public override bool Be_Superior(float origin) {
            return origin > Value;
        }

        public float Square { get { return Value * Value; } }

        public static implicit operator Float(float value) { return new Float(value); }

        public override void Add(float value) {
            Set(Value + value);
        }

        public override void Substract(float value) {
            Set(Value - value);
        }
    }
}
