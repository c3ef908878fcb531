/*
 * Lets XAML attach a FocusChangedCommand to any UIElement so that keyboard focus entering or
 * leaving the element raises the command's FocusChange event. Setting the attached Command
 * property registers GotKeyboardFocus and LostKeyboardFocus handlers on the element, and clearing
 * it removes them. On each focus change the handler reads the element's current Command and
 * Parameter values. It may first select the text of a TextBox or editable ComboBox. It then calls
 * Execute with the previously focused element, the kind of event and the parameter, and every
 * FocusChange subscriber receives those three values.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Data;
using System.Windows.Controls;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Command
{
    /// <summary>
    /// イベント処理メソッドのデリゲート
    /// </summary>
    /// <param name="param">コマンドパラメータ</param>
    /// <param name="focusEvent">フォーカスイベント</param>
    /// <param name="parameter">指定のコントロールで利用する固有パラメータ</param>
    public delegate void FocusChanged(object param, FocusEvent focusEvent, Object parameter);
    /// <summary>
    /// フォーカスイベント情報
    /// </summary>
    public enum FocusEvent
    {
        /// <summary>
        /// LostFocusイベント
        /// </summary>
        LostFocus,
        /// <summary>
        /// GotFocusイベント
        /// </summary>
        GotFocus
    }

    /// <summary>
    /// Class FocusChangedCommand
    /// </summary>
    public class FocusChangedCommand : ICommand
    {
        /// <summary>
        /// Created once per instance in the constructor and exposed by Command, so a CommandBinding
        /// built from it routes Executed and CanExecute back to OnExecute and OnQueryEnabled.
        /// </summary>
        private RoutedCommand _routedCommand;
        /// <summary>
        /// Constructor
        /// </summary>
        public FocusChangedCommand()
        {
            _routedCommand = new RoutedCommand();
        }

        /// <summary>
        /// Guards subscribing to and removing from FocusChange, so concurrent add and remove calls
        /// do not lose part of the combined delegate; invoking the handler does not take this lock.
        /// </summary>
        private Object _objLock = new Object();

        /// <summary>
        /// Query有効設定
        /// </summary>
        public void OnQueryEnabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute always returns true, so routed CanExecute queries for the bound command
            // always report enabled; marking the event handled stops WPF from routing the query
            // further.
            e.CanExecute = CanExecute(e.Parameter);
            e.Handled = true;
        }
        /// <summary>
        /// RoutedCommand実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // Routed execution from the CommandBinding that OnParameterInvalidated adds arrives
            // here, so it carries no focus information and goes through the single-argument
            // Execute.
            Execute(e.Parameter);
        }

        /// <summary>
        /// Starts with an empty anonymous delegate, so focusChangeHandler is never null and both
        /// Execute overloads can invoke it without a null check even with no subscribers; removing
        /// every real subscriber leaves this empty delegate in place.
        /// </summary>
        private event FocusChanged focusChangeHandler = new FocusChanged(delegate(object param, FocusEvent focusEvent, object parameter)
            { });

        /// <summary>
        /// FocusChangeEvent (コントロールのGotFocus/LostFocus時に実行するメソッド)
        /// </summary>
        public event FocusChanged FocusChange
        {
            add { lock (_objLock) { this.focusChangeHandler += value; } }
            remove { lock (_objLock) { this.focusChangeHandler -= value; } }
        }

        /// <summary>
        /// Command
        /// </summary>
        public RoutedCommand Command
        {
            get
            {
                return _routedCommand;
            }
        }

        #region ICommand member

        /// <summary>
        /// 実行可能かどうか
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 実行可能状態の変更通知
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // Delegates to CommandManager.RequerySuggested, so WPF's own requery cycle decides
            // when CanExecute is queried again; that event holds its handlers weakly, so a
            // subscriber must keep its own reference to the handler.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// コマンド処理実行
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public void Execute(object parameter)
        {
            // Reports every single-argument call as GotFocus with a null control parameter,
            // whatever actually happened to focus.
            focusChangeHandler(parameter, FocusEvent.GotFocus, null);
        }
        /// <summary>
        /// コマンド処理実行
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        /// <param name="focusEvent">フォーカスイベント</param>
        /// <param name="cmdParm">指定のコントロールで利用する固有パラメータ</param>
        public void Execute(object parameter, FocusEvent focusEvent, object cmdParm)
        {
            // Called by the focus handlers in FocusChangeCommandBinding; the three arguments pass
            // through unchanged to every FocusChange subscriber in subscription order, after the
            // initial empty delegate.
            focusChangeHandler(parameter, focusEvent, cmdParm);
        }

        #endregion
    }

    /// <summary>
    /// Class FocusChangeCommandBinding
    /// </summary>
    public static class FocusChangeCommandBinding
    {
        /// <summary>
        /// Command Binding Property
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached(
            "Command", typeof(FocusChangedCommand), typeof(FocusChangeCommandBinding),
            new PropertyMetadata(OnCommandInvalidated));
        /// <summary>
        /// Parameter Binding Property
        /// </summary>
        public static readonly DependencyProperty ParameterProperty = DependencyProperty.RegisterAttached(
            "Parameter", typeof(Object), typeof(FocusChangeCommandBinding),
            new PropertyMetadata(OnParameterInvalidated));

        /// <summary>
        /// Command取得
        /// </summary>
        /// <param name="sender">GetCommandを呼び出すDependencyObject</param>
        /// <returns>GetCommand</returns>
        public static FocusChangedCommand GetCommand(DependencyObject sender)
        {
            // The property is registered with type FocusChangedCommand, so SetValue rejects other
            // types and this cast only sees a command or null.
            return (FocusChangedCommand)sender.GetValue(CommandProperty);
        }
        /// <summary>
        /// Command設定
        /// </summary>
        /// <param name="command">SetCommand</param>
        public static void SetCommand(DependencyObject sender, FocusChangedCommand command)
        {
            sender.SetValue(CommandProperty, command);
        }
        /// <summary>
        /// Parameter取得
        /// </summary>
        /// <param name="sender">GetParameterを呼び出すDependencyObject</param>
        /// <returns>Parameter</returns>
        public static Object GetParameter(DependencyObject sender)
        {
            return sender.GetValue(ParameterProperty);
        }
        /// <summary>
        /// Parameter設定
        /// </summary>
        /// <param name="sender">SetParameterを呼び出すDependencyObject</param>
        /// <param name="parameter">アタッチプロパティに関連付けるコントロール固有のパラメータ</param>
        public static void SetParameter(DependencyObject sender, Object parameter)
        {
            sender.SetValue(ParameterProperty, parameter);
        }

        /// <summary>
        /// コマンドバインド情報の作成時
        /// </summary>
        /// <param name="dependencyObject">コマンドのバインド情報を作成するコントロール</param>
        /// <param name="e"></param>
        private static void OnCommandInvalidated(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // Attaching Command or Parameter to a DependencyObject that is not a UIElement makes
            // this cast throw InvalidCastException.
            UIElement element = (UIElement)dependencyObject;
            // Handlers are added only when the value changes from null to a command and removed
            // only when it changes from a command to null. Replacing one command with another
            // leaves the handlers in place, and the handlers read CommandProperty when the event
            // fires, so they use the new command.
            if (e.OldValue == null && e.NewValue != null)
            {
                //GotFocus/LostFocusイベント呼び出し情報の登録
                element.AddHandler(UIElement.GotKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(OnGotFocusChanged), true);
                // Both registrations pass handledEventsToo as true, so the handlers still run when
                // another handler, such as one inside the control, has already marked the focus
                // event handled.
                element.AddHandler(UIElement.LostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(OnLostFocusChanged), true);
            }
            if (e.OldValue != null && e.NewValue == null)
            {
                //GotFocus/LostFocusイベント呼び出し情報の削除
                element.RemoveHandler(UIElement.GotKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(OnGotFocusChanged));
                // Delegates to the same static method compare equal, so these new delegate
                // instances remove the ones that were added.
                element.RemoveHandler(UIElement.LostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(OnLostFocusChanged));
            }
        }
        /// <summary>
        /// コマンドパラメータが更新された時
        /// </summary>
        /// <param name="dependencyObject">コマンドパラメータを更新するコントロール</param>
        /// <param name="e"></param>
        private static void OnParameterInvalidated(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // Each change to Parameter clears every CommandBinding on the element, including
            // bindings that were added by other code.
            UIElement element = (UIElement)dependencyObject;
            element.CommandBindings.Clear();
            // A binding is added only when the new Parameter value is itself a
            // FocusChangedCommand, whose routed Command then dispatches to that command's
            // OnExecute and OnQueryEnabled; any other value, including null, leaves the element
            // with no command bindings.
            FocusChangedCommand command = e.NewValue as FocusChangedCommand;
            if (command != null)
            {
                element.CommandBindings.Add(new CommandBinding(command.Command, command.OnExecute, command.OnQueryEnabled));
            }
        }

        /// <summary>
        /// GotFocus時に、コマンド情報存在するかチェック、処理が必要な場合は、処理実施
        /// </summary>
        /// <param name="sender">GotFocus時のコントロール</param>
        /// <param name="e"></param>
        private static void OnGotFocusChanged(object sender, KeyboardFocusChangedEventArgs e)
        {
            //FocusWindowが切り替わった場合
            if (e.NewFocus != e.OldFocus)
            {
                //FocusWindowが存在する場合
                if (e.NewFocus != null)
                {
                    // sender is the element the handlers were attached to; keyboard focus events
                    // bubble, so sender can differ from e.NewFocus when a descendant receives
                    // focus.
                    UIElement element = sender as UIElement;
                    FocusChangedCommand command = (FocusChangedCommand)element.GetValue(CommandProperty);
                    // For GotFocus this is the element that held focus before; it is null when
                    // there was no previous focus or the previous owner is not a UIElement.
                    UIElement element2 = e.OldFocus as UIElement;
                    var parameter = element.GetValue(ParameterProperty);
                    // The Parameter value chooses the text behaviour: a non-null value enables
                    // select-all for an editable ComboBox, and null enables it for a TextBox.
                    if (parameter != null)
                    {
                        //comboboxのEditableTextBoxを取得
                        if (sender.GetType() == typeof(ComboBox))
                        {
                            ComboBox cmb = sender as ComboBox;
                            if (cmb.IsEditable)
                            {
                                // PART_EditableTextBox is the named template part of a ComboBox
                                // that holds its editable text; FindName looks it up in the
                                // template applied to cmb.
                                TextBox Item = cmb.Template.FindName("PART_EditableTextBox", cmb) as TextBox;
                                //ユーザ入力ありの場合、TextBox内文字列を全選択
                                if (Item.Text.Length > 0)
                                {
                                    // Selection happens only when the box already holds text, so
                                    // an empty box is left as it is.
                                    Item.SelectAll();
                                }
                            }
                        }
                    }
                    else
                    {
                        //SelectAll処理実施
                        if (sender.GetType() == typeof(TextBox))
                        {
                            TextBox tb = sender as TextBox;
                            tb.SelectAll();
                        }
                    }
                    // CanExecute always returns true, so Execute runs on every change to non-null
                    // focus; subscribers receive the previous focus owner, not sender.
                    if (command.CanExecute(parameter))
                    {
                        command.Execute(element2, FocusEvent.GotFocus, parameter);
                    }
                }
                else
                {
                    // When focus moves to no element, the event is marked handled and no command
                    // runs; later handlers that were not registered with handledEventsToo are then
                    // skipped.
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// LostFocus時に、コマンド情報存在するかチェック、処理が必要な場合は、処理実施
        /// </summary>
        /// <param name="sender">LostFocus時のコントロール</param>
        /// <param name="e"></param>
        private static void OnLostFocusChanged(object sender, KeyboardFocusChangedEventArgs e)
        {
            //FocusWindowが切り替わった場合
            if (e.NewFocus != e.OldFocus)
            {
                //FocusWindowが存在する場合
                if (e.NewFocus != null)
                {
                    UIElement element = sender as UIElement;
                    FocusChangedCommand command = (FocusChangedCommand)element.GetValue(CommandProperty);
                    // For LostFocus, OldFocus is the element that is losing focus, so subscribers
                    // receive that element, or null if it is not a UIElement.
                    UIElement element2 = e.OldFocus as UIElement;
                    var parameter = element.GetValue(ParameterProperty);
                    // Unlike the GotFocus path, no text is selected here; the parameter is only
                    // passed on.
                    if (command.CanExecute(parameter))
                    {
                        command.Execute(element2, FocusEvent.LostFocus, parameter);
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
    }
}
