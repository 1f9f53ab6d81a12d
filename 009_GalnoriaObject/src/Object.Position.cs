/*
 * A pair of integers read as a point: X is the pair's first value and Y its second.
 */
using System;
using Galnoria;

namespace Galnoria.Object
{
    public class Position : Pair<Galnoria.Integer>
    {
        public Galnoria.Integer X { get { return First; } }

        public Galnoria.Integer Y { get { return Second; } }

        public Position(int x, int y) : base(new Galnoria.Integer(x), new Galnoria.Integer(y)) { }
    }
}
