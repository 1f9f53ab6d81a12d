/*
 * Column record type that takes all of its behaviour from Data.
 */
using System.Windows;
using System.Windows.Controls;

namespace Galnoria.Data
{
    public class Column : Data
    {
        
    }
}
