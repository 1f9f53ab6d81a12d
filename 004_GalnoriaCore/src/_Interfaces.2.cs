/*
 * Interfaces for skills that run on a concept, and for tuples that answer adjectives, execute
 * named actions and raise Changed_Event. They also cover arrays that can be browsed and carry a
 * Depth.
 */
using System;

namespace Galnoria.Core
{
    public interface ISkill { void Execute(IConcept target); }
    public interface ITuple<entity> : IName, IBe, IRoot, IDisposable
    {
        bool Adjective(String name);        
        void Execute(String name);        
        event Handlers.Handler Changed_Event;
    }
    public interface IArray : ITuples { Depth Depth { get; set; } }
    public interface ITuples { void Browse(method method); }
}
