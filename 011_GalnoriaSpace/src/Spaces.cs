/*
 * The base record type for place kinds, created empty, by name or from an _Element.
 */
using Galnoria.Ontology;
using System;
using Galnoria;

namespace Galnoria.Space
{
    public class Spaces : Records
    {
        public Spaces() { }
        public Spaces(String name) : base(name) { }
        public Spaces(_Element element) : base(element) { }
    }
}
