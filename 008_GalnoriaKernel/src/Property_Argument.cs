/*
 * Argument specialised to PropertyChangedEventArgs, built from a property name.
 */
using System.ComponentModel;





namespace Galnoria.Kernel
{
    public class Property_Argument : Argument<PropertyChangedEventArgs>
    {

        #region Constructor

        public Property_Argument(string name) : base(name) { }

        #endregion

    }


}
