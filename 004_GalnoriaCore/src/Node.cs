/*
 * Node keeps a selected flag that only Select and DeSelect change, and a deployed flag that any
 * caller may set.
 */
namespace Galnoria.Core
{
    public class Node
    {
        public bool Be_Selected { get; private set; }
        public virtual void Select() { Be_Selected = true; }
        public virtual void DeSelect() { Be_Selected = false; }
        void Interface_Selectable() { }
        public bool Be_Deployed { get; set; }
        Timer Deployer { get; set; }
        void Interface_Deployable() { }
        public void Deploy() { }
    }
}
