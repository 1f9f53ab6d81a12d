/*
 * Wraps a RoutedCommand whose owner type is set at construction and reported by Owner.
 * Default_Parts adds a Dialog, which becomes the command's Source. Add then forwards filters to
 * that dialog, so filters are only kept once the default parts exist.
 */
namespace Galnoria.Skin
{
	using RoutedCommand = System.Windows.Input.RoutedCommand;
	using System;

	public class Command : Skill<RoutedCommand, Dialog>
	{
		Dialog Dialog { get { return Source; } }

		public Type Owner { get { return Value.OwnerType; } }

		public Command( string name, Type type )
			:
			base( new RoutedCommand( name, type ) )
		{}

		/// <summary>
		/// The owner type is the parameter's runtime type, so a null parameter throws a
		/// NullReferenceException before the command is built.
		/// </summary>
		public Command( string name, object parameter )
			:
			base( new RoutedCommand( name, parameter.GetType() ) )
		{}

		public Command( Type type )
			:
			base( new RoutedCommand( "Command", type ) )
		{}

		protected override void Default_Parts()
		{
			base.Default_Parts();
			Add( new Dialog() );
		}

		protected void Add( Filter filter )
		{
			Dialog.Add( filter );
		}
	}
}
