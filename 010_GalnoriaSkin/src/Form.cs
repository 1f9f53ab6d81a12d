namespace Galnoria.Window
{
	/// <summary>
	/// Base for skinned windows, built like About_Form on a Windows Forms Form: its parts are its
	/// child controls, and its Size is the client size.
	/// </summary>
	public abstract class Form<concept> : Skin._Control<System.Windows.Forms.Form>
	{
		protected override void Shape()
		{
			base.Shape();
			Value.ClientSize = Size.Drawing;
		}
	}
}
