/*
 * WPF binding converter that casts the bound value to IName and returns its Name. Values that do
 * not implement IName fail the cast, and binding back always throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Galnoria.Data
{
    /// <summary>
    /// Converts a concept to its Name, one way.
    /// </summary>
    [ValueConversion(typeof(Instance), typeof(Name))]
    public class Instance : IValueConverter
    {
        /// <summary>
        /// A null value passes the cast and then throws when Name is read.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) { return ((IName)value).Name; }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { throw new NotSupportedException(); }
    }
}
