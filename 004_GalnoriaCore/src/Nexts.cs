/*
 * An abstract two-level Multiple of fathers and sons that leaves its Next property to subclasses.
 */
namespace Galnoria.Core
{
    public abstract class Nexts<father, son> : Multiple<father, son> where father : IConcept where son : IConcept
    {
        protected abstract property Next { get; }
        bool Be_With_Sons => _Exist.Exist(this, Sons);

        public Nexts(father source) : base(source)
        {
        }
    }
}
