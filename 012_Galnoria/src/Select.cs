/*
 * A verb that overrides its Not text with "De".
 */
namespace Galnoria
{
    public class Select : Verb { 
                #region Implementation

        protected override string Not
        {
            get { return "De"; }
        }

        public Select() : base() { }
 
        
        public Select(string name) : base(name) { }

        #endregion
    }
}
