/*
 * Generic _Location base for panel controls; adds no members of its own.
 */
using System.Windows.Forms;

namespace Galnoria.Skin
{
    public abstract class Panel<panel> : _Location<panel> where panel : Control
    {		
	}
}
