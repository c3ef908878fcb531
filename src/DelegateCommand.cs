/*
 * Adapts an Action<T> and an optional Func<T, bool> to ICommand, so typed execute and can-execute
 * logic can be bound to WPF controls. The ICommand members are implemented explicitly, so callers
 * reach CanExecute and Execute only through an ICommand reference. RaiseCanExecuteChanged tells
 * bound controls to query CanExecute again.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender
{
    /// <summary>
    /// DelegateCommand Class
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class DelegateCommand<T> : ICommand
    {
        private Action<T> _TargetExecuteMethod;
        private Func<T, bool> _TargetCanExecuteMethod;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="executeMethod"></param>
        public DelegateCommand(Action<T> executeMethod)
        {
            _TargetExecuteMethod = executeMethod;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="executeMethod"></param>
        /// <param name="canExecuteMethod"></param>
        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            _TargetExecuteMethod = executeMethod;
            _TargetCanExecuteMethod = canExecuteMethod;
        }

        /// <summary>
        /// レイズイベントチェンジドを呼び出す
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            // CanExecuteChanged starts with an empty delegate, so this call never meets a null
            // event, even with no subscribers.
            CanExecuteChanged(this, EventArgs.Empty);
        }

        #region ICommand メンバ
        /// <summary>
        /// 実行可能かチェックする。
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        bool ICommand.CanExecute(object parameter)
        {
            // The predicate decides when it is present; otherwise the command is enabled exactly
            // when an execute action exists, so an instance built with a null action and no
            // predicate reports false.
            if (_TargetCanExecuteMethod != null)
            {
                // parameter must be castable to T: any other type throws InvalidCastException, and
                // null throws when T is a non-nullable value type.
                T tparm = (T)parameter;
                return _TargetCanExecuteMethod(tparm);
            }

            if (_TargetExecuteMethod != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 実行可能な状態が変化した際に発生する。
        /// </summary>
        public event EventHandler CanExecuteChanged = new EventHandler(delegate(Object sender, EventArgs e)
            { });

        /// <summary>
        /// 実行する。
        /// </summary>
        /// <param name="parameter"></param>
        void ICommand.Execute(object parameter)
        {
            // With no action, the call does nothing.
            if (_TargetExecuteMethod != null)
            {
                _TargetExecuteMethod((T)parameter);
            }
        }
        #endregion
    }
}
