namespace Galnoria
{
    /// <summary>
    /// Cette classe représente un délégue du type méthod ou _event
    /// </summary>
    public class _Handler<handler> : Concept<handler>
    {
        /// <summary>
        /// The delegate held as Value.
        /// </summary>
        public handler Route { get { return Value; } }

        #region Constructor

        public _Handler(handler source) : base(source)
        {
        }

        #endregion Constructor
    }
}
