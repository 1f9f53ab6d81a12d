/*
 * Notification-area icon whose size is read from its current icon's width and height. Re_Name
 * copies the object's text and visibility onto the tray icon. Live attaches Mouse to mouse clicks.
 */
namespace Galnoria.Skin
{
	using System.Windows.Forms;
	using System.Drawing;
	using System;

	using Size = Space.Size;

	public class _Icon : Galnoria.Object._Component<NotifyIcon>, IShow, IIcon
	{
		Icon Icon { get { return First.Icon; } }

		public override Size Size
		{
			// Reading Size needs an icon to be set, or reading Width throws.
			get { return new Size( Icon.Width, Icon.Height ); }
		}

		public _Icon() {}

		protected override void Re_Name()
		{
			base.Re_Name();
			First.Text = ToString();
			First.Visible = Be_Visible;
		}

		void Iconise() { }

		protected override void Live()
		{
			base.Live();
			First.MouseClick += Mouse;
		}
	}
}
