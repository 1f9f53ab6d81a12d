namespace Galnoria.Gedcom
{
    /// <summary>
    /// Matches "level tag [data]", e.g. "1 NAME John /Smith/" gives level 1, tag NAME and data
    /// "John /Smith/"; the data part may be absent.
    /// </summary>
    public class Split : RegEx
    {
        public Split(Name name) : base(name, "(?<level>\\d+)\\s+(?<tag>[\\S]+)(\\s+(?<data>.+))?")
        {
        }
    }
}
