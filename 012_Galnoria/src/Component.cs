/*
 * Marker attribute for properties, allowed once per property and inherited by overrides.
 */
using System;

namespace Galnoria
{
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class Component : XAttribute
    {
        public Component()
        {

        }
    }
}
