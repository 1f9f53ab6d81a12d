using System;
namespace Galnoria
{
    /// <summary>
    /// <para>Attribute of extension of the XAttribute type.</para>
    /// </summary>
    public class Natural_Method : XAttribute
    {
        /// <summary>
        /// <para>Constructor of the Natural_Method class.</para>
        /// <para>Definition of the method calll.</para>
        /// </summary>
        /// <param name="method">method of type class method</param>
        public Natural_Method(method method) : base(((object)method).ToString()) { }
    }
}
