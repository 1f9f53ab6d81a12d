/*
 * Returns the named parts that are selected by one untyped parameter.
 */
using System.Collections.Generic;

namespace Galnoria
{
    public interface IWhere<part> where part : IName
    {
        IEnumerable<part> Where(object parameter);
    }
}
