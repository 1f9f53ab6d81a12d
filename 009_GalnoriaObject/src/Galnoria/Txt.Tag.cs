/*
 * Tag wraps a regex match whose parts are groups, adding the group named by its natural name when
 * it exists. Prepare and Clean cut the name at its first space and strip unwanted characters.
 */
using System.Windows;
using System.Text.RegularExpressions;

namespace Galnoria.Object
{
    public class Tag : Concept<_Match, Group>
    {
        bool Has_Space { get { return Space != -1; } }
        
        int Space { get { return Name.Space; } }
        
        /// <summary>
        /// Matches any character other than a word character, dot or hyphen, so "my-tag!" cleans to
        /// "my-tag".
        /// </summary>
        protected virtual RegEx Cleaner { get { return new RegEx("[^\\w.-]"); } }

        public Tag(string source) : base(source) { }
        
        public Tag(_Match match) : base(match) { }
        
        protected override void Default_Parts() { base.Default_Parts(); if (Exists) Add(Value.Group((string)Natural_Name)); }

        protected override void Prepare()
        {
            base.Prepare();
            if (Has_Space) Trim();
            ((OneN<_System<_Match, Group>, IRelation>)this).Clean();
        }
        
        /// <summary>
        /// If Space is 3, "div class" becomes "div".
        /// </summary>
        void Trim() { Set(new Name(Name.String.Substring(0, Space))); }
        
        public override void Clean() { base.Clean(); if (Has_Space) Trim(); if (!Name.Be_Empty) Set(new Name(Cleaner.Value.Replace(Name.String, string.Empty))); }
    }
}
