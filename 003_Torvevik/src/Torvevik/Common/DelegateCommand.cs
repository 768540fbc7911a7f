using System;
using System.Windows.Input;

namespace Torvevik.Common
{
    /// <summary>
    /// DelegateCommand provides a command that can be executed by sending 
    /// a lambda expression that encapsulates the individual command.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DelegateCommand(Action<object> executeAction) : this(executeAction, null)
        {
        }

        /// <summary>
        /// Constructor that includes input
        /// </summary>
        public DelegateCommand(Action<object> executeAction, Func<object, bool> canExecute)
        {
            if (executeAction == null)
            {
                throw new ArgumentNullException("executeAction");
            }

            this.executeAction = executeAction;
            this.canExecute = canExecute;
        }

        /// <summary>
        /// Determines if command can execute.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            bool result = true;
            var canExecuteHandler = this.canExecute;
            if (canExecuteHandler != null)
            {
                result = canExecuteHandler(parameter);
            }

            return result;
        }

        /// <summary>
        /// Event handler for the can execute changed event.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Raises the CanExecuteChanged event.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            var eventHandler = CanExecuteChanged;
            if (eventHandler != null)
            {
                eventHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Executes the action.
        /// </summary>
        public void Execute(object parameter)
        {
            this.executeAction(parameter);
        }

        private Func<object, bool> canExecute;
        private Action<object> executeAction;
    }
}
