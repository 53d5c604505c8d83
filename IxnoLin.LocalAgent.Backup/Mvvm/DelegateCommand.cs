/*
 * Adapts two delegates to WPF's ICommand; CanExecuteChanged forwards to
 * CommandManager.RequerySuggested, so WPF re-queries CanExecute on its own, e.g. after input, and
 * the command never raises the event itself.
 */
using System;
using System.Windows.Input;

namespace IxnoLin.LocalAgent.Backup.Mvvm
{
    /// <summary>
    /// A command that runs a delegate; with no predicate it can always run.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        public DelegateCommand(Action<object> execute, Predicate<object> canExecute)
        {
            // execute must not be null, since Execute calls it unchecked; canExecute may be null.
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
