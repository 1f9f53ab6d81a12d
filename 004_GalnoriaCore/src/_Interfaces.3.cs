/*
 * Small contracts for setting a value, checking membership by index, and selecting with a settable
 * flag.
 */
using System.Collections.Generic;

namespace Galnoria.Core
{
    public interface ISet { void Set(); }
    public interface IHave<entity> { bool Have(entity index); }
    public interface ISelectable
    {
        void Select();
        void Un_Select();
        bool Be_Selected { get; set; }
    }
}
