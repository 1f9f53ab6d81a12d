/*
 * A template is a Name of four pieces, which every constructor passes in the order prefix, body,
 * suffix and separator. The body is a composite format string whose first placeholder receives a
 * name's text. Format joins the prefix and suffix to the formatted body through the separator, and
 * leaves the separator out next to an empty prefix or suffix. A prefix or suffix may itself be a
 * template and contributes its ToString text, and Extension_Template uses Statics.Dot as its
 * separator.
 */
using System.Linq;

namespace Galnoria
{
    public class Template :Name
    {
        bool Be_Empty
        {
            // IsNullOrEmpty lets Be_Error reject a null body before the Contains check.
            get { return string.IsNullOrEmpty(Body); }
        }
        public override bool Be_Error
        {
            // Invalid when the body is empty or lacks Statics.Position0, so a body that is plain
            // literal text counts as an error.
            get { return Be_Empty || !Body.Contains(Statics.Position0); }
        }

        public string Prefix
        {
            get { return First_Name; }
        }

        public string Body
        {
            get { return Middle_Name; }
        }

        public string Suffix
        {
            get { return Last_Name; }
        }
        public string Separator
        {
            get { return Fourth; }
        }

        public Template()
            : base(new IName[] { new Name(Statics.Empty), new Body(), new Name(Statics.Empty), new Separator() })
        {
            
        }
        public Template(string template)
            : base(new IName[] { new Name(Statics.Empty), new Body(template), new Name(Statics.Empty), new Separator() })
        {
        }
        public Template(Separator sep)
            : base(new IName[] { new Name(Statics.Empty), new Body(), new Name(Statics.Empty), sep })
        {
        }
        public Template(Separator sep,string template)
            : base(new IName[] { new Name(Statics.Empty), new Body(template), new Name(Statics.Empty), sep })
        {
            
        }
        public Template(Template prefix)
            : base(new IName[] { prefix, new Body(), null, new Separator() })
        {
        }
        public Template(Template prefix, Template suffix)
            : base(new IName[] { prefix, new Body(), suffix, new Separator() })
        {
        }
        public Template(Template prefix, Body pos, Template suffix)
            :base(new IName[] { prefix, pos, suffix, new Separator() })
        {     
        }
        public Template(Template prefix, Body pos, Template suffix, Separator sep)
            : base(new IName[] { prefix, pos, suffix, sep })
        {
        }
        public Template(string prefix, string pos, string suffix, string sep)
            :this(new Template(prefix), new Body(pos), new Template(suffix), new Separator(sep))
        {    
        }

        /// <summary>
        /// The text of the pieces, as a prefix or suffix of another template shows it.
        /// </summary>
        public override string ToString()
        {
            return Prefix + Body + Suffix;
        }

        internal string Format(IName name)
        {
            // The separator sits between the body and a prefix or suffix, e.g. prefix "p",
            // separator "-", body "<{0}>", suffix "s" and name "x" give "p-<x>-s".
            return (string.IsNullOrEmpty(Prefix) ? Prefix : Prefix + Separator) + string.Format(Body, name.String) + (string.IsNullOrEmpty(Suffix) ? Suffix : Separator + Suffix);
        }
    }
    class Extension_Template : Template
    {
        public Extension_Template()
            : base(new Separator(Statics.Dot))
        {
        }
    }

}
