/*
 * Converts degrees to radians; for example, 90 gives Math.PI / 2.
 */
using System;

namespace Galnoria.Data
{
    public class Module
    {
        public static double To_Rad(double deg) { return deg / 180 * Math.PI; }
    }
}
