namespace Galnoria
{
    /// <summary>
    /// Holds a typed value and compares it with another value of that type.
    /// </summary>
    public interface IValue<type>
    {
        /// <summary>
        /// Same type value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        bool Be(type value);

        /// <summary>
        /// Value
        /// </summary>
        type Value { get; }
        
    }
}
