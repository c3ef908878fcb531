/*
 * Edits a dotted four-part address in four TextBoxes, one per part, and moves the caret between
 * the boxes as the user types. Each box has a PreviewKeyDown handler that decides which keys may
 * reach the TextBox, and a PreviewKeyUp handler that runs after the text has changed. The KeyUp
 * handler replaces values above 255 with 255 and jumps to the next box once three digits form a
 * value from 1 to 255. The two handlers share the flagArrow field: KeyDown sets it when Left or
 * Right is pressed at the edge of a box, and the following KeyUp uses it to cross into the
 * neighbouring box and clears it. Each handler splits its work on whether an input method is on,
 * because then the pressed key is read from ImeProcessedKey instead of Key.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.View
{
    public partial class IpAddressControl : UserControl
    {
        /// <summary>
        /// Compared against a box's Text to detect an empty box. Some checks compare against this
        /// field and others against a literal "", with the same effect.
        /// </summary>
        private string EmptyString = "";
        /// <summary>
        /// Lower bound for auto-advance in the KeyUp handlers. A three-character value must parse
        /// to at least 1 before focus moves on, so "001" (value 1) advances but "000" (value 0)
        /// keeps the caret in its box.
        /// </summary>
        private int minipnum = 1;
        /// <summary>
        /// Upper limit for one box. Any parsed value above it is overwritten with "255", both on
        /// KeyUp and when Return is pressed with the input method on.
        /// </summary>
        private int maxipnum = 255;
        /// <summary>
        /// Three characters per box. It is used as the keystroke cap, the length that triggers
        /// auto-advance, and the selection length at which a digit clears a fully selected box.
        /// </summary>
        private int maxlen = 3;
        /// <summary>
        /// Carries state from a KeyDown to the matching KeyUp. KeyDown sets it only when an arrow
        /// is pressed with the caret already at the edge of a box. The KeyUp of that arrow moves
        /// focus to the neighbour and resets it to false.
        /// </summary>
        private bool flagArrow = false;
        /// <summary>
        /// Used both as a caret index or selection length and as the number a box must not equal
        /// before Return advances.
        /// </summary>
        private int zero = 0;

        /// <summary>
        /// Builds the control from its XAML.
        /// </summary>
        public IpAddressControl()
        {
            // Creates txtIPAddress1 to txtIPAddress4, so it must run before any handler touches
            // those fields.
            InitializeComponent();
        }

        #region "Event"

        #region "Key Down Event"
        /// <summary>
        /// Filters keys for the first box before the TextBox sees them. Setting e.Handled in this
        /// Preview handler stops the key, so no character is inserted. Return moves focus to box 2.
        /// Right at the end of the text only sets flagArrow; the box 1 KeyUp handler does the
        /// actual move.
        /// </summary>
        private void txtIPAddress1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The Oem3 key is swallowed whatever modifiers are held.
            if (e.Key == Key.Oem3)
            {
                e.Handled = true;
            }
            else if (Keyboard.Modifiers == ModifierKeys.Shift
                && (e.Key == Key.D0 || e.Key == Key.D1 || e.Key == Key.D1 || e.Key == Key.D2
                || e.Key == Key.D3 || e.Key == Key.D4 || e.Key == Key.D5 || e.Key == Key.D6
                || e.Key == Key.D7 || e.Key == Key.D8 || e.Key == Key.D9))
            {
                // Shift with a top-row digit key is blocked, because on common layouts it types a
                // symbol rather than a digit.
                e.Handled = true;
            }
            else if (System.Windows.Input.InputMethod.Current.ImeState == System.Windows.Input.InputMethodState.On)
            {
                // When the box holds a full, fully selected value, which is what GotFocus leaves
                // behind, a digit empties the box first. This has to run before the length cap
                // that follows. For example, with "192" selected, pressing 1 clears the box, the
                // cap then sees length 0, and the 1 goes in.
                if (txtIPAddress1.SelectionLength >= maxlen)
                {
                    // With the input method on, e.Key reports Key.ImeProcessed, so the real key
                    // has to be read from e.ImeProcessedKey.
                    if ((e.ImeProcessedKey >= Key.D0 && e.ImeProcessedKey <= Key.D9)
                           || (e.ImeProcessedKey >= Key.NumPad0 && e.ImeProcessedKey <= Key.NumPad9))
                    {
                        txtIPAddress1.Text = "";
                    }
                }
                // Caps the box at three characters. Back, Delete, the arrows and Tab stay allowed so
                // a full box can still be edited or left.
                if (e.Key != Key.Back && e.Key != Key.Delete
                    && e.Key != Key.Left && e.Key != Key.Right && e.Key != Key.Tab
                    && txtIPAddress1.Text.Length >= maxlen)
                {
                    e.Handled = true;
                }

                // Swallows anything that is neither a digit nor one of the allowed navigation
                // keys. The navigation keys are tested on both Key and ImeProcessedKey because,
                // with the input method on, either one may carry them. A digit falls through this
                // chain untouched, so only the length cap above can still block it.
                if ((e.ImeProcessedKey < Key.D0 || e.ImeProcessedKey > Key.D9)
                        && (e.ImeProcessedKey < Key.NumPad0 || e.ImeProcessedKey > Key.NumPad9)
                        && (e.Key != Key.Right && e.Key != Key.Left && e.ImeProcessedKey != Key.Right && e.ImeProcessedKey != Key.Left
                        && e.ImeProcessedKey != Key.Back && e.Key != Key.Back && e.ImeProcessedKey != Key.Tab
                        && e.Key != Key.Tab && e.ImeProcessedKey != Key.Delete && e.Key != Key.Delete
                        && e.ImeProcessedKey != Key.Return && e.Key != Key.Return)
                    )
                {
                    e.Handled = true;
                }
                else if (e.Key == Key.Return || e.ImeProcessedKey==Key.Return)
                {
                    // Return advances only from a non-empty box whose text is not exactly "0".
                    // With three characters above the limit, the text is first replaced. For
                    // example, "300" plus Return becomes "255", and focus goes to box 2.
                    if (txtIPAddress1.Text != EmptyString && txtIPAddress1.Text != "0")
                    {
                        if (txtIPAddress1.Text.Length >= maxlen && Convert.ToInt32(txtIPAddress1.Text) > maxipnum)
                        {
                            txtIPAddress2.Select(txtIPAddress2.Text.Length, 0);
                            txtIPAddress1.Text = maxipnum.ToString();
                            txtIPAddress2.Focus();
                        }
                        // The caret is placed after box 2's existing text before the box gets
                        // focus.
                        txtIPAddress2.Select(txtIPAddress2.Text.Length, 0);
                        txtIPAddress2.Focus();
                    }
                }
                else if (e.Key == Key.Right && txtIPAddress1.CaretIndex == txtIPAddress1.Text.Length)
                {
                    // The caret is tested here, before the TextBox handles the arrow. At KeyUp, a
                    // caret that moved from index 2 to 3 in "192" would look the same as one that
                    // was already at the end, so the jump would come one press too early.
                    this.flagArrow = true;
                }
            }
            else
            {
                // Without an input method, the same whitelist is applied to e.Key alone. Left and
                // right Shift are also allowed so that Shift can be pressed on its own; Shift with
                // a digit was already caught above.
                if ((e.Key < Key.D0 || e.Key > Key.D9) && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9)
                        && (e.Key != Key.Right && e.Key != Key.Left && e.Key != Key.Back &&
                            e.Key != Key.Tab && e.Key != Key.LeftShift && e.Key != Key.RightShift &&
                            e.Key != Key.Delete && e.Key != Key.Return))
                {
                    e.Handled = true;
                }
                else if (e.Key == Key.Return)
                {
                    // Here the text is parsed instead of being compared as a string. "0", "00" and
                    // "000" all give 0, so none of them advances.
                    if (this.txtIPAddress1.Text != this.EmptyString && Convert.ToInt32(this.txtIPAddress1.Text) != this.zero)
                    {
                        this.txtIPAddress2.Select(this.txtIPAddress2.Text.Length, 0);
                        this.txtIPAddress2.Focus();
                    }
                }
                else if (e.Key == Key.Right && this.txtIPAddress1.CaretIndex == this.txtIPAddress1.Text.Length)
                {
                    this.flagArrow = true;
                }
            }
        }
        /// <summary>
        /// Key filter for the second box. It follows box 1's pattern and adds backward movement.
        /// Backspace in an empty box returns focus to the end of box 1, and Left at caret index 0
        /// sets flagArrow for the KeyUp handler. Keys pressed with Alt as the only modifier are
        /// swallowed.
        /// </summary>
        private void txtIPAddress2_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                e.Handled = true;
            }
            else if (Keyboard.Modifiers == ModifierKeys.Shift && (
                   e.Key == Key.D0 || e.Key == Key.D1 || e.Key == Key.D1 || e.Key == Key.D2
                || e.Key == Key.D3 || e.Key == Key.D4 || e.Key == Key.D5 || e.Key == Key.D6
                || e.Key == Key.D7 || e.Key == Key.D8 || e.Key == Key.D9))
            {
                e.Handled = true;
            }
            else if (System.Windows.Input.InputMethod.Current.ImeState == System.Windows.Input.InputMethodState.On)
            {
                // Same clear-on-full-selection step as box 1. It lets a fully selected value be
                // retyped despite the three-character cap below.
                if (this.txtIPAddress2.SelectionLength >= maxlen)
                {
                    if ((e.ImeProcessedKey >= Key.D0 && e.ImeProcessedKey <= Key.D9)
                        || (e.ImeProcessedKey >= Key.NumPad0 && e.ImeProcessedKey <= Key.NumPad9))
                    {
                        this.txtIPAddress2.Text = "";
                    }
                }
                if (e.Key != Key.Back && e.Key != Key.Delete
                    && e.Key != Key.Left && e.Key != Key.Right && e.Key != Key.Tab
                    && this.txtIPAddress2.Text.Length >= maxlen)
                {
                    e.Handled = true;
                }

                // Same whitelist as box 1. Digits and allowed navigation keys pass, and anything
                // else is consumed.
                if ((e.ImeProcessedKey < Key.D0 || e.ImeProcessedKey > Key.D9)
                        && (e.ImeProcessedKey < Key.NumPad0 || e.ImeProcessedKey > Key.NumPad9)
                        && (e.Key != Key.Right && e.Key != Key.Left
                        && e.ImeProcessedKey != Key.Back && e.Key != Key.Back
                        && e.Key != Key.Tab && e.Key != Key.Delete
                        && e.ImeProcessedKey != Key.Return && e.Key != Key.Return)
                    )
                {
                    e.Handled = true;
                }
                else if (e.Key == Key.Return || e.ImeProcessedKey == Key.Return)
                {
                    // "999" plus Return becomes "255", and the caret moves to box 3. Empty or "0"
                    // leaves focus in box 2.
                    if (this.txtIPAddress2.Text != this.EmptyString && this.txtIPAddress2.Text != "0")
                    {
                        if (this.txtIPAddress2.Text.Length >= maxlen && Convert.ToInt32(this.txtIPAddress2.Text) > maxipnum)
                        {
                            this.txtIPAddress3.Select(this.txtIPAddress2.Text.Length, 0);
                            this.txtIPAddress2.Text = maxipnum.ToString();
                            this.txtIPAddress3.Focus();
                        }
                        this.txtIPAddress3.Select(this.txtIPAddress3.Text.Length, this.zero);
                        this.txtIPAddress3.Focus();
                    }
                }
                else if (e.Key == Key.Back && this.txtIPAddress2.Text == this.EmptyString)
                {
                    // Moves back to box 1 with the caret after its last character.
                    this.txtIPAddress1.Select(this.txtIPAddress1.Text.Length, this.zero);
                    this.txtIPAddress1.Focus();
                }
                else if (e.Key == Key.Left && this.txtIPAddress2.CaretIndex == this.zero)
                {
                    // Caret already at the start, so the box 2 KeyUp handler will move to the end
                    // of box 1.
                    this.flagArrow = true;
                }
                else if (e.Key == Key.Right
                    && this.txtIPAddress2.CaretIndex == this.txtIPAddress2.Text.Length)
                {
                    // Caret already at the end, so the box 2 KeyUp handler will move to the start
                    // of box 3.
                    this.flagArrow = true;
                }
            }
            else
            {
                // The branch with the input method off mirrors the one above, but uses only e.Key.
                if ((e.Key < Key.D0 || e.Key > Key.D9) && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9)
                        && (e.Key != Key.Right && e.Key != Key.Left && e.Key != Key.Back &&
                            e.Key != Key.Tab && e.Key != Key.LeftShift && e.Key != Key.RightShift &&
                            e.Key != Key.Delete && e.Key != Key.Return))
                {
                    e.Handled = true;
                }
                else if (e.Key == Key.Return)
                {
                    // Parsing makes "00" count as zero here, so it does not advance to box 3.
                    if (this.txtIPAddress2.Text != this.EmptyString && Convert.ToInt32(this.txtIPAddress2.Text) != this.zero)
                    {
                        this.txtIPAddress3.Select(this.txtIPAddress3.Text.Length, this.zero);
                        this.txtIPAddress3.Focus();
                    }
                }
                else if (e.Key == Key.Back && this.txtIPAddress2.Text == this.EmptyString)
                {
                    // Backspace on an empty box 2 steps back into box 1, to the end of its text.
                    this.txtIPAddress1.Select(this.txtIPAddress1.Text.Length, this.zero);
                    this.txtIPAddress1.Focus();
                }
                else if (e.Key == Key.Left && this.txtIPAddress2.CaretIndex == this.zero)
                {
                    this.flagArrow = true;
                }
                else if (e.Key == Key.Right
                    && this.txtIPAddress2.CaretIndex == this.txtIPAddress2.Text.Length)
                {
                    this.flagArrow = true;
                }
            }
        }
        /// <summary>
        /// Key filter for the third box, with the same rules as box 2 but shifted one box along.
        /// Return goes to box 4, and Backspace on empty goes to box 2. In the input method branch,
        /// Backspace is recognised through either Key or ImeProcessedKey.
        /// </summary>
        private void txtIPAddress3_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                e.Handled = true;
            }
            else if (Keyboard.Modifiers == ModifierKeys.Shift && (
                   e.Key == Key.D0 || e.Key == Key.D1 || e.Key == Key.D1 || e.Key == Key.D2
                || e.Key == Key.D3 || e.Key == Key.D4 || e.Key == Key.D5 || e.Key == Key.D6
                || e.Key == Key.D7 || e.Key == Key.D8 || e.Key == Key.D9))
            {
                e.Handled = true;
            }
            else if (System.Windows.Input.InputMethod.Current.ImeState == System.Windows.Input.InputMethodState.On)
            {
                // A fully selected three-character value is cleared by a digit, so the digit can
                // replace it.
                if (this.txtIPAddress3.SelectionLength >= maxlen)
                {
                    if ((e.ImeProcessedKey >= Key.D0 && e.ImeProcessedKey <= Key.D9)
                        || (e.ImeProcessedKey >= Key.NumPad0 && e.ImeProcessedKey <= Key.NumPad9))
                    {
                        this.txtIPAddress3.Text = "";
                    }
                }
                if (e.Key != Key.Back && e.Key != Key.Delete
                    && e.Key != Key.Left && e.Key != Key.Right && e.Key != Key.Tab
                    && this.txtIPAddress3.Text.Length >= maxlen)
                {
                    e.Handled = true;
                }

                // Non-digit, non-navigation keys are consumed while the input method is on.
                if ((e.ImeProcessedKey < Key.D0 || e.ImeProcessedKey > Key.D9)
                        && (e.ImeProcessedKey < Key.NumPad0 || e.ImeProcessedKey > Key.NumPad9)
                        && (e.Key != Key.Right && e.Key != Key.Left
                        && e.ImeProcessedKey != Key.Back && e.Key != Key.Back
                        && e.Key != Key.Tab && e.Key != Key.Delete
                        && e.ImeProcessedKey != Key.Return && e.Key != Key.Return)
                    )
                {
                    e.Handled = true;
                }
                else if (e.ImeProcessedKey == Key.Return || e.Key == Key.Return)
                {
                    // "400" plus Return becomes "255", and focus moves to box 4.
                    if (this.txtIPAddress3.Text != this.EmptyString && this.txtIPAddress3.Text != "0")
                    {
                        if (this.txtIPAddress3.Text.Length >= maxlen && Convert.ToInt32(this.txtIPAddress3.Text) > maxipnum)
                        {
                            this.txtIPAddress4.Select(this.txtIPAddress3.Text.Length, 0);
                            this.txtIPAddress3.Text = maxipnum.ToString();
                            this.txtIPAddress4.Focus();
                        }
                        this.txtIPAddress4.Select(this.txtIPAddress4.Text.Length, this.zero);
                        this.txtIPAddress4.Focus();
                    }
                }
                else if ((e.Key == Key.Back && this.txtIPAddress3.Text == this.EmptyString) ||
                        (e.ImeProcessedKey == Key.Back && this.txtIPAddress3.Text == this.EmptyString))
                {
                    // An empty box 3 hands Backspace back to box 2, with the caret at its end.
                    this.txtIPAddress2.Select(this.txtIPAddress2.Text.Length, this.zero);
                    this.txtIPAddress2.Focus();
                }
                else if (e.Key == Key.Left && this.txtIPAddress3.CaretIndex == this.zero)
                {
                    this.flagArrow = true;
                }
                else if (e.Key == Key.Right
                    && this.txtIPAddress3.CaretIndex == this.txtIPAddress3.Text.Length)
                {
                    this.flagArrow = true;
                }
            }
            else
            {
                // Unlike boxes 1 and 2, left and right Shift are not in this whitelist, so
                // pressing Shift alone is swallowed in this box.
                if ((e.Key < Key.D0 || e.Key > Key.D9) && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9)
                        && (e.Key != Key.Right && e.Key != Key.Left && e.Key != Key.Back &&
                            e.Key != Key.Tab &&
                            e.Key != Key.Delete && e.Key != Key.Return))
                {
                    e.Handled = true;
                }
                else if (e.Key == Key.Return)
                {
                    // Return advances to box 4 only for a non-empty value that parses to something
                    // other than zero.
                    if (this.txtIPAddress3.Text != this.EmptyString && Convert.ToInt32(this.txtIPAddress3.Text) != this.zero)
                    {
                        this.txtIPAddress4.Select(this.txtIPAddress4.Text.Length, this.zero);
                        this.txtIPAddress4.Focus();
                    }
                }
                else if (e.Key == Key.Back && this.txtIPAddress3.Text == this.EmptyString)
                {
                    // Backspace in an empty box 3 returns to the end of box 2.
                    this.txtIPAddress2.Select(this.txtIPAddress2.Text.Length, this.zero);
                    this.txtIPAddress2.Focus();
                }
                else if (e.Key == Key.Left && this.txtIPAddress3.CaretIndex == this.zero)
                {
                    this.flagArrow = true;
                }
                else if (e.Key == Key.Right
                    && this.txtIPAddress3.CaretIndex == this.txtIPAddress3.Text.Length)
                {
                    this.flagArrow = true;
                }
            }
        }
        /// <summary>
        /// Key filter for the last box. The input method test is written the other way round: the
        /// Off branch comes first. Box 4 has no Right jump and no forward move. In the Off branch
        /// Return passes the whitelist but does nothing more. Backspace on empty and Left at the
        /// start lead back to box 3.
        /// </summary>
        private void txtIPAddress4_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Alt)
            {
                e.Handled = true;
            }
            else if (Keyboard.Modifiers == ModifierKeys.Shift && (e.Key == Key.D0
                || e.Key == Key.D1 || e.Key == Key.D1 || e.Key == Key.D2
                || e.Key == Key.D3 || e.Key == Key.D4 || e.Key == Key.D5 || e.Key == Key.D6
                || e.Key == Key.D7 || e.Key == Key.D8 || e.Key == Key.D9))
            {
                e.Handled = true;
            }
            else if (System.Windows.Input.InputMethod.Current.ImeState == System.Windows.Input.InputMethodState.Off)
            {
                // Digits, arrows, Tab, Delete, Return and Backspace pass; Shift is not in this
                // list.
                if ((e.Key < Key.D0 || e.Key > Key.D9) && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9)
                        && (e.Key != Key.Right && e.Key != Key.Left && e.Key != Key.Back &&
                            e.Key != Key.Tab &&
                            e.Key != Key.Delete && e.Key != Key.Return))
                {
                    e.Handled = true;
                }
                else if (e.Key == Key.Back && this.txtIPAddress4.Text == this.EmptyString)
                {
                    // An empty box 4 returns Backspace focus to the end of box 3.
                    this.txtIPAddress3.Select(this.txtIPAddress3.Text.Length, this.zero);
                    this.txtIPAddress3.Focus();
                }
                else if (e.Key == Key.Left && this.txtIPAddress4.CaretIndex == this.zero)
                {
                    this.flagArrow = true;
                }
            }
            else
            {
                // With the input method on, a fully selected value is emptied by a digit before
                // the cap check.
                if (this.txtIPAddress4.SelectionLength >= maxlen)
                {
                    if ((e.ImeProcessedKey >= Key.D0 && e.ImeProcessedKey <= Key.D9)
                        || (e.ImeProcessedKey >= Key.NumPad0 && e.ImeProcessedKey <= Key.NumPad9))
                    {
                        this.txtIPAddress4.Text = "";
                    }
                }
                if (e.Key != Key.Back && e.Key != Key.Delete
                    && e.Key != Key.Left && e.Key != Key.Right && e.Key != Key.Tab
                    && this.txtIPAddress4.Text.Length >= maxlen)
                {
                    e.Handled = true;
                }

                // Same filter as the other boxes while the input method is on.
                if ((e.ImeProcessedKey < Key.D0 || e.ImeProcessedKey > Key.D9)
                        && (e.ImeProcessedKey < Key.NumPad0 || e.ImeProcessedKey > Key.NumPad9)
                        && (e.Key != Key.Right && e.Key != Key.Left
                        && e.ImeProcessedKey != Key.Back && e.Key != Key.Back
                            && e.Key != Key.Tab &&
                            e.Key != Key.Delete && e.ImeProcessedKey != Key.Return && e.Key != Key.Return))
                {
                    e.Handled = true;
                }
                else if (e.Key == Key.Return || e.ImeProcessedKey == Key.Return)
                {
                    // "300" plus Return becomes "255". The focus calls that follow keep box 4 as
                    // the focused box.
                    if (this.txtIPAddress4.Text != this.EmptyString && this.txtIPAddress4.Text != "0")
                    {
                        if (this.txtIPAddress4.Text.Length >= maxlen && Convert.ToInt32(this.txtIPAddress4.Text) > maxipnum)
                        {
                            this.txtIPAddress4.Text = maxipnum.ToString();
                            this.txtIPAddress4.Focus();
                        }
                        this.txtIPAddress1.Focus();
                    }
                    this.txtIPAddress4.Focus();
                }
                else if ((e.Key == Key.Back && this.txtIPAddress4.Text == this.EmptyString) ||
                          (e.ImeProcessedKey == Key.Back && this.txtIPAddress4.Text == this.EmptyString))
                {
                    // Backspace, from Key or ImeProcessedKey, on an empty box 4 goes to the end of
                    // box 3.
                    this.txtIPAddress3.Select(this.txtIPAddress3.Text.Length, this.zero);
                    this.txtIPAddress3.Focus();
                }
                else if (e.Key == Key.Left && this.txtIPAddress4.CaretIndex == this.zero)
                {
                    // Sets the flag that the box 4 KeyUp handler reads to move to the end of box
                    // 3.
                    this.flagArrow = true;
                }
            }
        }
        #endregion

        #region "Key Up Event"
        /// <summary>
        /// Runs once the digit is already in the text, so the whole value can be checked. There are
        /// three outcomes: above 255 it is clamped and focus stays; a three-character value from 1
        /// to 255 moves on to box 2; otherwise focus stays for more digits. It also finishes the
        /// Right jump that KeyDown flagged.
        /// </summary>
        private void txtIPAddress1_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Alt with the Oem3 key is consumed on release as well.
            if (Keyboard.Modifiers == ModifierKeys.Alt && (e.Key == Key.Oem3))
            {
                e.Handled = true;
            }
            else if (System.Windows.Input.InputMethod.Current.ImeState == System.Windows.Input.InputMethodState.Off)
            {
                if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
                {
                    // An empty box, left after Backspace or after a full selection was cleared, is
                    // not parsed.
                    if (txtIPAddress1.Text != EmptyString)
                    {
                        // Any value above 255 is replaced by 255, and the caret stays in
                        // this box. For example, typing 3, 0, 0 gives "300", which becomes "255".
                        if (Convert.ToInt32(txtIPAddress1.Text) > maxipnum)
                        {
                            txtIPAddress1.Text = maxipnum.ToString();
                            txtIPAddress1.Focus();
                        }
                        else if (Convert.ToInt32(txtIPAddress1.Text) <= maxipnum
                                && Convert.ToInt32(txtIPAddress1.Text) >= minipnum
                                && txtIPAddress1.Text.Length == maxlen)
                        {
                            txtIPAddress2.SelectAll();
                            txtIPAddress2.Focus();
                        }
                        else
                        {
                            txtIPAddress1.Focus();
                        }
                    }
                }
                else if (e.Key == Key.Right && flagArrow)
                {
                    // Enters box 2 with the caret at its start, then clears the flag so a later
                    // Right needs the edge check again.
                    txtIPAddress2.Select(zero, zero);
                    txtIPAddress2.Focus();
                    flagArrow = false;
                }
            }
            else
            {
                // Same checks as above, driven by ImeProcessedKey because Key reports the input
                // method while it is on.
                if ((e.ImeProcessedKey >= Key.D0 && e.ImeProcessedKey <= Key.D9) ||
                    (e.ImeProcessedKey >= Key.NumPad0 && e.ImeProcessedKey <= Key.NumPad9))
                {
                    if (txtIPAddress1.Text != EmptyString)
                    {
                        // A clamped "255" stays in box 1, and the next digit is then stopped by
                        // the length cap in KeyDown.
                        if (Convert.ToInt32(txtIPAddress1.Text) > maxipnum)
                        {
                            txtIPAddress1.Text = maxipnum.ToString();
                            txtIPAddress1.Focus();
                        }
                        else if (Convert.ToInt32(txtIPAddress1.Text) <= maxipnum
                            && Convert.ToInt32(txtIPAddress1.Text) >= minipnum
                            && txtIPAddress1.Text.Length == maxlen)
                        {
                            txtIPAddress2.SelectAll();
                            txtIPAddress2.Focus();
                        }
                        else
                        {
                            txtIPAddress1.Focus();
                        }
                    }
                }
                else if (e.Key == Key.Right && flagArrow)
                {

                    txtIPAddress2.Select(zero, zero);
                    txtIPAddress2.Focus();
                    flagArrow = false;
                }
            }
        }
        /// <summary>
        /// Completes box 2 input after each key. It clamps above 255, auto-advances to box 3 on a
        /// full value from 1 to 255, and finishes either arrow jump that KeyDown flagged: Left to
        /// the end of box 1, Right to the start of box 3.
        /// </summary>
        private void txtIPAddress2_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (System.Windows.Input.InputMethod.Current.ImeState == System.Windows.Input.InputMethodState.Off)
            {
                if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
                {

                    if (txtIPAddress2.Text != EmptyString)
                    {
                        if (Convert.ToInt32(txtIPAddress2.Text) > maxipnum)
                        {
                            txtIPAddress2.Text = maxipnum.ToString();
                            txtIPAddress2.Focus();
                        }
                        else if (Convert.ToInt32(txtIPAddress2.Text) <= maxipnum
                                && Convert.ToInt32(txtIPAddress2.Text) >= minipnum
                                && txtIPAddress2.Text.Length == maxlen)
                        {
                            txtIPAddress3.SelectAll();
                            txtIPAddress3.Focus();
                        }
                        else
                        {
                            txtIPAddress2.Focus();
                        }
                    }
                }
                else if (e.Key == Key.Left && flagArrow)
                {
                    // The caret lands after box 1's last character, so the user continues leftward
                    // through its digits.
                    txtIPAddress1.Select(txtIPAddress1.Text.Length, zero);
                    txtIPAddress1.Focus();
                    flagArrow = false;
                }
                else if (e.Key == Key.Right && flagArrow)
                {
                    // The caret lands at index 0 of box 3.
                    txtIPAddress3.Select(zero, zero);
                    txtIPAddress3.Focus();
                    flagArrow = false;
                }
            }
            else
            {
                // The same sequence with the input method on, reading ImeProcessedKey.
                if ((e.ImeProcessedKey >= Key.D0 && e.ImeProcessedKey <= Key.D9) ||
                    (e.ImeProcessedKey >= Key.NumPad0 && e.ImeProcessedKey <= Key.NumPad9))
                {
                    if (txtIPAddress2.Text != EmptyString)
                    {
                        if (Convert.ToInt32(txtIPAddress2.Text) > maxipnum)
                        {
                            txtIPAddress2.Text = maxipnum.ToString();
                            txtIPAddress2.Focus();
                        }
                        else if (Convert.ToInt32(txtIPAddress2.Text) <= maxipnum
                            && Convert.ToInt32(txtIPAddress2.Text) >= minipnum
                            && txtIPAddress2.Text.Length == maxlen)
                        {
                            txtIPAddress3.SelectAll();
                            txtIPAddress3.Focus();
                        }
                        else
                        {
                            txtIPAddress2.Focus();
                        }
                    }
                }
                else if (e.Key == Key.Left && flagArrow)
                {
                    txtIPAddress1.Select(txtIPAddress1.Text.Length, zero);
                    txtIPAddress1.Focus();
                    flagArrow = false;
                }
                else if (e.Key == Key.Right && flagArrow)
                {
                    txtIPAddress3.Select(zero, zero);
                    txtIPAddress3.Focus();
                    flagArrow = false;
                }
            }
        }
        /// <summary>
        /// Same KeyUp logic as box 2, one box further along: a full value from 1 to 255 selects and
        /// focuses box 4, Left goes to the end of box 2, and Right goes to the start of box 4.
        /// </summary>
        private void txtIPAddress3_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (System.Windows.Input.InputMethod.Current.ImeState == System.Windows.Input.InputMethodState.Off)
            {
                if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
                {

                    if (txtIPAddress3.Text != EmptyString)
                    {
                        if (Convert.ToInt32(txtIPAddress3.Text) > maxipnum)
                        {
                            txtIPAddress3.Text = maxipnum.ToString();
                            txtIPAddress3.Focus();
                        }
                        else if (Convert.ToInt32(txtIPAddress3.Text) <= maxipnum
                                && Convert.ToInt32(txtIPAddress3.Text) >= minipnum
                                && txtIPAddress3.Text.Length == maxlen)
                        {
                            txtIPAddress4.SelectAll();
                            txtIPAddress4.Focus();
                        }
                        else
                        {
                            txtIPAddress3.Focus();
                        }
                    }
                }
                else if (e.Key == Key.Left && flagArrow)
                {
                    // Finishes a Left press that started at index 0 of box 3.
                    txtIPAddress2.Select(txtIPAddress2.Text.Length, zero);
                    txtIPAddress2.Focus();
                    flagArrow = false;
                }
                else if (e.Key == Key.Right && flagArrow)
                {
                    // Finishes a Right press that started at the end of box 3.
                    txtIPAddress4.Select(zero, zero);
                    txtIPAddress4.Focus();
                    flagArrow = false;
                }
            }
            else
            {
                if ((e.ImeProcessedKey >= Key.D0 && e.ImeProcessedKey <= Key.D9) ||
                    (e.ImeProcessedKey >= Key.NumPad0 && e.ImeProcessedKey <= Key.NumPad9))
                {
                    if (txtIPAddress3.Text != EmptyString)
                    {
                        // Here the box is focused before its text is replaced with "255". Either
                        // order leaves focus in box 3.
                        if (Convert.ToInt32(txtIPAddress3.Text) > maxipnum)
                        {
                            txtIPAddress3.Focus();
                            txtIPAddress3.Text = maxipnum.ToString();
                        }
                        else if (Convert.ToInt32(txtIPAddress3.Text) <= maxipnum
                            && Convert.ToInt32(txtIPAddress3.Text) >= minipnum
                            && txtIPAddress3.Text.Length == maxlen)
                        {
                            txtIPAddress4.SelectAll();
                            txtIPAddress4.Focus();
                        }
                        else
                        {
                            txtIPAddress3.Focus();
                        }
                    }
                }
                else if (e.Key == Key.Left && flagArrow)
                {
                    // The same Left crossing into box 2 when the input method is on.
                    txtIPAddress2.Select(txtIPAddress2.Text.Length, zero);
                    txtIPAddress2.Focus();
                    flagArrow = false;
                }
                else if (e.Key == Key.Right && flagArrow)
                {
                    txtIPAddress4.Select(zero, zero);
                    txtIPAddress4.Focus();
                    flagArrow = false;
                }
            }
        }
        /// <summary>
        /// KeyUp for the last box. There is no next box to advance to, so only the clamp and the
        /// Left crossing into box 3 are handled. The test uses at least 255, which rewrites "255"
        /// to the same text and changes "256" to "255".
        /// </summary>
        private void txtIPAddress4_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (System.Windows.Input.InputMethod.Current.ImeState == System.Windows.Input.InputMethodState.Off)
            {
                if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
                {
                    if (txtIPAddress4.Text != EmptyString)
                    {
                        if (Convert.ToInt32(txtIPAddress4.Text) >= maxipnum)
                        {
                            txtIPAddress4.Text = maxipnum.ToString();
                            txtIPAddress4.Focus();
                        }
                    }
                }
                else if (e.Key == Key.Left && flagArrow)
                {
                    // Enters box 3 after its last character and resets the arrow flag.
                    txtIPAddress3.Select(txtIPAddress3.Text.Length, zero);
                    txtIPAddress3.Focus();
                    flagArrow = false;
                }

            }
            else
            {
                // The clamp and Left crossing again, keyed on ImeProcessedKey.
                if ((e.ImeProcessedKey >= Key.D0 && e.ImeProcessedKey <= Key.D9) ||
                    (e.ImeProcessedKey >= Key.NumPad0 && e.ImeProcessedKey <= Key.NumPad9))
                {
                    if (txtIPAddress4.Text != EmptyString)
                    {
                        if (Convert.ToInt32(txtIPAddress4.Text) >= maxipnum)
                        {
                            txtIPAddress4.Text = maxipnum.ToString();
                            txtIPAddress4.Focus();
                        }
                    }
                }
                else if (e.Key == Key.Left && flagArrow)
                {
                    // A Left press begun at index 0 of box 4 lands at the end of box 3.
                    txtIPAddress3.Select(txtIPAddress3.Text.Length, zero);
                    txtIPAddress3.Focus();
                    flagArrow = false;
                }
            }
        }
        #endregion

        #region "Get Focus Event"
        /// <summary>
        /// Shared focus handler for the boxes. Selecting all text on focus is what lets the KeyDown
        /// handlers treat a selection of three or more characters as a value to be replaced by the
        /// next digit.
        /// </summary>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // The sender is always one of the four TextBoxes wired in the XAML.
            TextBox textBox = sender as TextBox;
            // A cast failure would leave textBox null, and this call would then throw.
            textBox.SelectAll();
        }
        #endregion

        #endregion
    }
}
