/*
 * Adapts an OleDbCommand to the WPF ICommand contract. The OLE command is the Concept's value and
 * a Sentence is its first part. Re_Value copies the sentence's name into the command text.
 * CanExecute checks an optional predicate, and CanExecuteChanged forwards to the WPF
 * CommandManager, so handlers are raised whenever WPF suggests requerying commands.
 */
using System;



using System.Windows.Input;

using System.Data.OleDb;



namespace Galnoria.Kernel
{
    public class Command : Concept<OleDbCommand, Sentence>, ICommand

    {

        #region Properties

        /// <summary>
        /// Alias for the Concept value, so CommandText changes land on the same OleDbCommand the
        /// base holds.
        /// </summary>
        public OleDbCommand Ole => base.Value;

        

        private Sentence Sentence => base.First_Part;

        #endregion



        #region Delegate

        /// <summary>
        /// Optional CanExecute predicate; it stays null unless the two-argument constructor
        /// supplied one.
        /// </summary>
        private readonly Predicate<object> Delegate;

        #endregion



        #region Methods

        protected override void Re_Value()

        {

            // Base refresh runs first; the command text is written only afterwards.
            base.Re_Value();

            // The sentence's name becomes the SQL text the OleDbCommand sends.
            Ole.CommandText = Sentence.Name.ToString();

        }

        #endregion


        #region  

        public event EventHandler CanExecuteChanged

        {

            // Handlers attach to the global RequerySuggested event rather than being stored on
            // this instance.
            add { CommandManager.RequerySuggested += value; }

            remove { CommandManager.RequerySuggested -= value; }

        }
        #endregion


        #region Constructor

        public Command(Action<object> execute) : base(execute) { }

        public Command(Action<object> execute, 

            Predicate<object> canExecute) : base(execute)

        {

            // The null check runs after base(execute) has already received the value, so the base
            // constructor sees a null execute before this throws.
            if (execute == null) throw new ArgumentNullException(nameof(execute));

            Delegate = canExecute;

        }



        public Command(Sentence sentence) : base(sentence) { }

        #endregion



        #region Methods

        public bool CanExecute(object parameter)

        {

            // When _Exist.Exist reports false, the result is true and the predicate is never
            // called; otherwise the predicate's answer is returned.
            return !_Exist.Exist(this, Delegate) || Delegate.Invoke(parameter);

        }



        public void Execute(object parameter)

        {

        }

        #endregion

    }



}
