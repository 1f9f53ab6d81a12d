/*
 * Enumer holds an enum-like value. When the given value does not exist, it is replaced with what
 * Activate.Activator returns for the source type's lowercased name.
 */
using System;

namespace Galnoria.Core
{
    public class Enumer<enumer> : Concept<enumer,IName>
    {
        public static enumer Enum(String name) { return (enumer)Activate.Activator(name); }
        public Enumer(enumer enu, Type source)
            : base(enu)
        { if (!_Exist.Exist(this, enu)) Set(Enumer<enumer>.Enum(source.Name.ToLower())); }
        public Enumer(enumer enu) : base(enu) { }
    }
}
