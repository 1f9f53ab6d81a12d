namespace Galnoria.Gedcom
{
    /// <summary>
    /// Matches "level tag [data]", e.g. "1 NAME John /Smith/" gives level 1, tag NAME and data
    /// "John /Smith/"; the data part may be absent, and it starts after one space, so
    /// "2 CONC  glued" keeps the space of " glued".
    /// </summary>
    public class Split : RegEx
    {
        public Split(Name name) : base(name, "(?<level>\\d+)\\s+(?<tag>[\\S]+)( (?<data>.*))?")
        {
        }
    }
}
