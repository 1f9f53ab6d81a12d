using System.Collections.Generic;

namespace Galnoria
{
    #region Elements

    /// <summary>
    /// Cette classe représente une liste d'éléments en fonction du type.
    /// </summary>
    /// <typeparam name="type">Type des instances</typeparam>
    public class Elements<type> : _Element
    {
        #region Constructor

        /// <summary>
        /// The root element is named by the plural form of type.
        /// </summary>
        public Elements(IEnumerable<type> instances)
            : base(new Pluraler((_Type)typeof(type)).Element)
        {
            Elemente(instances);
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// Called from the constructor, so an override runs before the derived class's constructor
        /// body.
        /// </summary>
        protected virtual void Elemente(IEnumerable<type> instances)
        {
            foreach (type instance in instances)
                Add(new _Element((object)instance));
        }

        #endregion Method
    }
}
#endregion
