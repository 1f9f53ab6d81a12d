/*
 * The Get extension returns the first Property whose Be matches the given name, or the default
 * value when none match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace Galnoria.Core
{
    public static class Module_Properties
    {
        public static Property Get(this IEnumerable<Property> targets, String first_name)
        {
            return targets.FirstOrDefault(targ => targ.Be(first_name));
        }
    }
}
