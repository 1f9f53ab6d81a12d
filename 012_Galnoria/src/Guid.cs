/*
 * Concept wrapper around a System.Guid value, with no behaviour of its own.
 */
using System;

namespace Galnoria
{
    public class Guid : Concept<System.Guid, IName>
    {
        public Guid(System.Guid source)
            : base(source)
        { }


    }
}
