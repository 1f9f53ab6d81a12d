/*
 * Wraps a Windows Forms BindingSource over the given data set, with the given name as its data
 * member.
 */
namespace Galnoria.Skin
{
	using BindingSource = System.Windows.Forms.BindingSource;

	public class Binding : Concept<BindingSource, IName>
	{
		public Binding( string name, object dataSet ) : base( new BindingSource( dataSet, name ) ) {}

	}
}
