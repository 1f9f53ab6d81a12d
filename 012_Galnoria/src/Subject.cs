/*
 * A Name built empty, from plain text, or from an actionable's ToString.
 */
namespace Galnoria
{
    public class Subject : Name
    {
        public Subject() : base() { }
        public Subject(string tableName) : base(tableName) { }
        public Subject(IActionable name) : base(name.ToString()) { }
    }
}
