/*
 * A Name made from another name's text or from a name and value pair. Its Template puts a null
 * character after each of two values and uses two nulls as the separator.
 */
namespace Galnoria
{
    public class Filter : Name
    {
        public override Template Template
        {
            get
            {
                return new Template(new Separator("\0\0"), string.Empty + '{' + '0' + '}' + '\0' + '{' + '1' + '}' + '\0');
            }
        }

        public Filter(Name name) : base(name.String)
        { }

        public Filter(string name, string value) : base(name, value)
        { }

        protected override void Prepare()
        {
            base.Prepare();
        }
    }
}
