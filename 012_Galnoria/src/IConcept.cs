using System;

namespace Galnoria
{
    /// <summary>
    /// Generic (nominal and anti)
    /// </summary>
    [CLSCompliant(true)]
    public interface IConcept : IBase, IFile, IRelate
    {
        /// <summary>
        /// Return true if the generic refers to a specific name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        bool Be(string name);

        /// <summary>
        /// Return true if the generic refers to a specific Object.
        /// </summary>
        /// <param name="Object"></param>
        /// <returns></returns>
        bool Be(object Object);

        /// <summary>
        /// Return true if the generic is a Synonime of 
        /// the other specified generic.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        bool Be(IConcept other);

        /// <summary>
        /// Tests the relation to another concept, qualified by rel.
        /// </summary>
        bool Be(IConcept other , object rel);

        /// <summary>
        /// Tests whether the target is held by this concept.
        /// </summary>
        bool Contains(IConcept target);

        /// <summary>
        /// Execute 
        /// </summary>
        void Execute();

        /// <summary>
        /// Runs the action named by the given method value.
        /// </summary>
        void Execute(method method);
    }
}
