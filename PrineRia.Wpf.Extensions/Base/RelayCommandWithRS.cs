/*
 * Wraps delegates as a WPF command: Execute calls the action, and CanExecute asks the predicate,
 * treating a missing one as always true. WPF requeries CanExecute whenever CommandManager raises
 * RequerySuggested.
 */
using System;
using System.Windows.Input;

namespace PrineRia.Wpf.Extensions.Base
{
    /// <summary>
    /// A relay command whose CanExecuteChanged follows CommandManager.RequerySuggested.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        public RelayCommandWithRS(Action<object> execute, Predicate<object> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            // CommandManager keeps only weak references to these handlers.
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
