namespace Galnoria.Window
{
	/// <summary>
	/// Base for skinned windows, built like About_Form on a Windows Forms Form.
	/// </summary>
	public abstract class Form<concept> : Skin._Control<System.Windows.Forms.Form>
	{
	}
}
