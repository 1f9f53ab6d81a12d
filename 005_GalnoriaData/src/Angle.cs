/*
 * Base record type for the Degree, Radian and Gradiant angle kinds.
 */
using System.Windows.Controls;

namespace Galnoria.Data
{
    public class Angle : Data
    {
    }
}
