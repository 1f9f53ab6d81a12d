/*
 * Wraps an exception, keeping its message and keeping it as the inner exception.
 */
namespace Galnoria.Core
{
    using System;

    public class Serialization_Exception : Exception
    {
        public Serialization_Exception(Exception ex) : base(ex.Message, ex)
        {
        }
    }

}
