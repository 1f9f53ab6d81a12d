/*
 * Radian angle kind; it takes all of its behaviour from Angle.
 */
using System.Windows.Controls;

namespace Galnoria.Data
{
    public class Radian : Angle
    {

    }
}
