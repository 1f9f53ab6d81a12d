/*
 * Re_Value writes the sentence's name into CommandText after the base refresh. CanExecuteChanged
 * is forwarded to CommandManager.RequerySuggested, so WPF chooses when to re-query CanExecute.
 * Each read of Adapter builds a new adapter over the command.
 */
using System;
using Galnoria.Object;
using System.Data.Common;
using System.Windows.Input;

namespace Galnoria.Object
{
	/// <summary>
	/// Wraps a connection's DbCommand whose text is a Sentence and also serves as a WPF ICommand.
	/// </summary>
	public class Command : Concept<DbCommand, Sentence>, ICommand
	{
		private readonly Predicate<object> Delegate;

		public DbCommand Ole { get { return Value; } }
		private Sentence Sentence { get { return First_Part; } }
		public _Adapter Adapter { get { return new _Adapter(Value); } }

		public Command(Action<object> execute) : base(execute) { }
		public Command(Action<object> execute, Predicate<object> canExecute) : base(execute)
		{
			// Only the two-argument constructor rejects a null action.
			if (execute == null) throw new ArgumentNullException("execute");
			Delegate = canExecute;
		}
		public Command(Sentence sentence) : base(sentence) { }
		public Command(Sentence sentence, DbCommand command) : base(command, sentence) { }

		protected override void Re_Value()
		{
			base.Re_Value();

			Ole.CommandText = Sentence.Name.ToString();
		}

		public event EventHandler CanExecuteChanged
		{
			add { CommandManager.RequerySuggested += value; }
			remove { CommandManager.RequerySuggested -= value; }
		}

		public bool CanExecute(object parameter)
		{
			// When _Exist.Exist reports no predicate, this returns true without calling it;
			// otherwise the predicate decides.
			return !_Exist.Exist(this, Delegate) || Delegate(parameter);
		}

		public void Execute(object parameter) { }
	}
}
