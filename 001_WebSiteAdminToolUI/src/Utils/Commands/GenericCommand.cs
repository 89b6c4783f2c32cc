/*
 * Runs a delegate as an ICommand whose CanExecute reports only IsEnabled, whatever the parameter.
 */
using System;
using System.Windows.Input;

namespace WebSiteAdminTool.UI.Utils.Commands
{
    public class GenericCommand : ICommand
    {
        private Action<object> _handler = null;
        private bool _isEnabled = true;

        /// <summary>
        /// enabled defaults to false, and the constructor overrides the field's true initializer
        /// with it.
        /// </summary>
        public GenericCommand(Action<object> handler, bool enabled = false)
        {
            _handler = handler;
            _isEnabled = enabled;
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            // Raises CanExecuteChanged on every assignment, even of an unchanged value, so bound
            // controls ask CanExecute again.
            set
            {
                _isEnabled = value;
                if (null != CanExecuteChanged)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }
        }

        #region ICommand Members

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// With a null handler Execute does nothing, and Execute does not check IsEnabled itself.
        /// </summary>
        public void Execute(object parameter)
        {
            if (null != _handler)
                _handler(parameter);
        }

        public bool CanExecute(object parameter)
        {
            return IsEnabled;
        }

        #endregion
    }
}
