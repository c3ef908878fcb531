/*
 * Wraps an execute delegate and an optional predicate as an ICommand. The command raises no change
 * notifications of its own; they come from the WPF CommandManager requery event.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.ViewModel
{
    /// <summary>
    /// Command relaying its logic to delegates
    /// </summary>
    public class RelayCommand : ICommand
    {
        #region Fields

        readonly Action<object> _execute;
        readonly Predicate<object> _canExecute;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="execute"></param>
        public RelayCommand(Action<object> execute)
            : this(execute, null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="execute"></param>
        /// <param name="canExecute"></param>
        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        #endregion // Constructors

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            // With no predicate, the command is always enabled.
            return _canExecute == null ? true : _canExecute(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            // Handlers are forwarded to CommandManager.RequerySuggested, so they run whenever WPF
            // re-queries commands. A refresh is triggered through
            // CommandManager.InvalidateRequerySuggested, not by this class.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            // A null execute delegate makes Execute do nothing, and Execute does not check
            // CanExecute first.
            if (_execute != null)
                _execute(parameter);
        }

        #endregion // ICommand Members
    }
}
