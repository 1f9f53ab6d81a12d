/*
 * Pattern joins a template with a list of names into one text. Prepare runs the base preparation
 * and then Serialise, which appends the template's prefix, then the body once per name as Browse
 * reaches it, then the suffix, to the shared Concatenation string. Concat(first, last) instead
 * rebuilds Concatenation over a range of names, joined by the template's separator. Both paths
 * rely on the base's Set(int) to make an element Current before it is formatted. ToString does not
 * use Concatenation: it formats only First through the template.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace Galnoria
{
    public partial class Pattern<name> : OneN<Template, name> where name : IName
    {
        #region Attributes

        /// <summary>
        /// The running text. It starts as null, and the first += simply yields that chunk.
        /// Concat(int, int) overwrites it.
        /// </summary>
        private string Concatenation;

        #endregion

        #region Constructors

        public Pattern(name target) : base(target)
        {
        }

        public Pattern(name target, Template template) : base(template, target)
        {
        }

        public Pattern(name target, Separator sep) : base(new Template(sep), target)
        {
        }

        public Pattern(IEnumerable<name> targets) : base(targets)
        {
        }

        public Pattern(Template template, IEnumerable<name> parts) : base(template, parts)
        {
        }

        #endregion

        #region Properties

        private bool Be_Prefixed => this.Exist(Prefix);

        /// <summary>
        /// The template is converted to a Name and then to a string before the existence test.
        /// Be_Error is the negation of this result.
        /// </summary>
        private bool Be_Templated => this.Exist((string)(Name)Template);

        private bool Be_Suffixed => this.Exist(Suffix);

        public override bool Be_Error => !Be_Templated;
        #endregion

        #region Accessors

        public override Template Template => Value;

        #endregion

        #region Operations

        protected string Prefix => Template.Prefix;

        protected string Body => Template.Body;

        protected string Suffix => Template.Suffix;

        private List<name> Names => ns;

        /// <summary>
        /// A new Separator is built from the template's separator text on each access.
        /// </summary>
        private Separator Separator => new Separator(Template.Separator);

        public override string ToString()
        {
            return Template.Format(First);
        }

        #endregion

        #region Format

        /// <summary>
        /// Joins every name, from index 0 up to Count.
        /// </summary>
        private string Concater => Concat(0, Names.Count);

        /// <summary>
        /// The base runs first, so the names are ready before Serialise appends them.
        /// </summary>
        protected override void Prepare()
        {
            base.Prepare();
            Serialise();
        }


        /// <summary>
        /// The order fixes the layout: prefix, then one body per name through the Bodise callback
        /// handed to Browse, then suffix.
        /// </summary>
        private void Serialise()
        {
            Prefixe();
            Browse(Bodise);
            Suffixe();
        }

        protected virtual void Prefixe()
        {
            Concat(Prefix);
        }

        protected virtual void Suffixe()
        {
            Concat(Suffix);
        }

        /// <summary>
        /// Body is a format string whose {0} is filled with the current element.
        /// </summary>
        protected virtual void Bodise(IName sender, Arguments argument)
        {
            Concat(Body, Current);
        }


        protected void Pre(Name subject)
        {
        }


        protected void Suf(Name verb)
        {
        }

        protected void Pre(IConcept subject)
        {
        }

        /// <summary>
        /// sep is a format string: with sep "{0}: {1}" and pre "Note", the result is "Note: "
        /// followed by this pattern's text.
        /// </summary>
        public string Pre(string pre, string sep)
        {
            return string.Format(sep, pre, ToString());
        }

        protected void Suf(IConcept verb)
        {
        }

        /// <summary>
        /// Makes element pos Current, then rebuilds Concatenation by formatting the separator's
        /// Concatenater pattern with the running text and that element.
        /// </summary>
        protected void Add(int pos)
        {
            Set(pos);
            Concatenation = string.Format(Separator.Concatenater, Concatenation, Current);
        }

        /// <summary>
        /// Every append below goes through this single concatenation.
        /// </summary>
        protected void Set(string chunk)
        {
            Concatenation += chunk;
        }

        protected void Set(string a, bool withSep)
        {
            Set(a);
        }


        protected void Time_Stamp()
        {
            // Local time in the current culture's long time format.
            Set(DateTime.Now.ToLongTimeString());
        }

        protected void Concat(string ajout)
        {
            Set(ajout);
        }

        protected void Concat()
        {
            // Appends Environment.NewLine.
            Set(Statics.CrLf);
        }

        protected void Concat(string first, IName second)
        {
            Set(string.Format(first, second));
        }

        protected void Concat(string first, bool second)
        {
            Set(string.Format(first, new Boolean(second)));
        }

        protected void Concat(string first, EventArgs args)
        {
            Set(string.Format(first, args));
        }

        protected void Jump()
        {
            Concat("===================");
        }

        /// <summary>
        /// The range is half-open, so last is excluded. Reversed bounds are swapped and last is
        /// clamped to Count. For example, with Count 3, Concat(5, 0) swaps to 0..5, clamps to 0..3,
        /// and joins items 0, 1 and 2. Concat(4, 9) clamps last to 3, then returns "Nothing"
        /// because 4 &gt; 3.
        /// </summary>
        public string Concat(int first, int last)
        {
            if (last < first)
            {
                int swap = last;
                last = first;
                first = swap;
            }

            if (last > Count)
            {
                last = Count;
            }

            if (first > Count)
            {
                return "Nothing";
            }

            // The first element starts the text with no separator before it. Each later element is
            // added through Add.
            Set(first);
            Concatenation = Current.ToString();

            for (var i = first + 1; i < last; i++)
            {
                Add(i);
            }

            return Concatenation;
        }

        #endregion
    }
}
