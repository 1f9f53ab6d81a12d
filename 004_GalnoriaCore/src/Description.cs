/*
 * Description is an _Element built from a string, a Name's ToString text, or another _Element.
 */
namespace Galnoria.Core
{
    public class Description : _Element
    {
        public Description(string name) : base(name) { }
        public Description(Name name) : base(name.ToString()) { }
        public Description(_Element element) : base(element) { }
    }
}
