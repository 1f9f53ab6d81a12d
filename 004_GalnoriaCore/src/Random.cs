/*
 * Random pairs a System.Random with Min and Max bounds. Integer draws at least Min and below Max,
 * and returns Min when the two are equal. Float scales NextDouble into the same half-open range.
 */
using System;

namespace Galnoria.Core
{
    public class Random : Concept<System.Random, Integer>
    {
        public Integer Min { get { return First_Part; } }
        public Integer Max { get { return Second_Part; } }
        public int Integer { get { return Value.Next(Min.Value, Max.Value); } }
        public float Float { get { return (float)Value.NextDouble() * (Max.Value - Min.Value) + Min.Value; } }
        public Random() : base(new System.Random(), 0, 1) { }
        public Random(int max) : base(new System.Random(), 0, max) { }
        public Random(int min, int max) : base(new System.Random(), min, max) { }
    }
}
