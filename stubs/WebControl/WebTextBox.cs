// Stand-in for the maker's WebControl library (not served): WebTextBox, the text box of every editor
// and dialog. It filters typed characters by InputType and Precision, upper-cases AllCaps input,
// colours itself on focus and moves focus on Enter and at the text's ends with Left/Right.
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WebControl
{
    public class WebTextBox : TextBox
    {
        // Values 0 and 4-7 are fixed by designers that set them as numbers; the spellings that other
        // pieces give the same kind are aliases.
        public enum INPUTTYPES_SETTINGS
        {
            None = 0, AllCaps = 1, AlphaNumeric = 2, AlphabetOnly = 3, All = 4, Numeric = 5, Decimal = 6, In_Int = 7,
            _ALPHANUMERIC = AlphaNumeric, In_AlphaNumeric = AlphaNumeric,
            Alphabet = AlphabetOnly, AlphabetOnlyMask = AlphabetOnly,
            AllCharacter = All, In_Others = All
        }

        // Digits allowed after the decimal point of a numeric input, and whether it may go negative.
        public enum PRECISION_SETTINGS
        {
            None = 0, Zero = 1, NoDigits_NoNegative = 2, Two = 3, Two_Digits_No_Negative = 4,
            Decimal3 = 5, Four = 6, Four_Digits_No_Negative = 7, Decimal5 = 8,
            _NONE = None, P0 = Zero, Number = NoDigits_NoNegative, P2 = Two, P4 = Four
        }

        public enum AUTOFORMAT_SETTINGS { None = 0, _NONE = None }

        public INPUTTYPES_SETTINGS InputType { get; set; }
        public PRECISION_SETTINGS Precision { get; set; }
        public AUTOFORMAT_SETTINGS AutoFormat { get; set; }
        public double Max { get; set; } = double.MaxValue;
        public double Min { get; set; } = double.MinValue;
        public Color EnterFocusColor { get; set; }
        public Color EnterForeColor { get; set; }
        public Color LeaveFocusColor { get; set; }
        public Color LeaveForeColor { get; set; }
        public Color EnterColor { get; set; }
        public Color LeaveColor { get; set; }
        public Color Backcolor1 { get; set; }
        public Color MandatoryColor { get; set; }
        public bool MandatoryField { get; set; }
        public bool OnEnterBackMoveFocus { get; set; }
        public bool OnLeftRightMoveFocus { get; set; }
        public bool IsValidated { get; set; }
        public bool ShowHelp { get; set; }
        public bool ShowMessage { get; set; }
        public string HelpString { get; set; }
        public string CustomInputTypeString { get; set; }
        public string RegularExpression { get; set; }
        public string RegularExpressionErrorMessage { get; set; }
        public bool ConnectToListView { get; set; }
        public ListView ListView { get; set; }
        public int SearchColumnIndex { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            if (e.Handled || char.IsControl(c))
                return;
            switch (InputType)
            {
                case INPUTTYPES_SETTINGS.AllCaps:
                    if (char.IsLower(c))
                    {
                        e.Handled = true;
                        if (MaxLength > TextLength - SelectionLength)
                            SelectedText = char.ToUpper(c, CultureInfo.CurrentCulture).ToString();
                    }
                    break;
                case INPUTTYPES_SETTINGS.AlphaNumeric:
                    e.Handled = !(char.IsLetterOrDigit(c) || c == ' ');
                    break;
                case INPUTTYPES_SETTINGS.AlphabetOnly:
                    e.Handled = !(char.IsLetter(c) || c == ' ');
                    break;
                case INPUTTYPES_SETTINGS.Numeric:
                case INPUTTYPES_SETTINGS.Decimal:
                case INPUTTYPES_SETTINGS.In_Int:
                    e.Handled = !IsNumber(Text.Substring(0, SelectionStart) + c + Text.Substring(SelectionStart + SelectionLength));
                    break;
            }
        }

        // A number being typed: optional minus where negatives are allowed, digits, and a point
        // followed by no more digits than the precision allows; its value at most Max.
        private bool IsNumber(string text)
        {
            int digits = -1;
            switch (Precision)
            {
                case PRECISION_SETTINGS.Zero: case PRECISION_SETTINGS.NoDigits_NoNegative: digits = 0; break;
                case PRECISION_SETTINGS.Two: case PRECISION_SETTINGS.Two_Digits_No_Negative: digits = 2; break;
                case PRECISION_SETTINGS.Decimal3: digits = 3; break;
                case PRECISION_SETTINGS.Four: case PRECISION_SETTINGS.Four_Digits_No_Negative: digits = 4; break;
                case PRECISION_SETTINGS.Decimal5: digits = 5; break;
            }
            bool negative = Min < 0 && Precision != PRECISION_SETTINGS.NoDigits_NoNegative
                && Precision != PRECISION_SETTINGS.Two_Digits_No_Negative && Precision != PRECISION_SETTINGS.Four_Digits_No_Negative;
            string pattern = "^" + (negative ? "-?" : "") + "[0-9]*"
                + (digits == 0 ? "" : digits < 0 ? @"(\.[0-9]*)?" : @"(\.[0-9]{0," + digits + "})?") + "$";
            if (!Regex.IsMatch(text, pattern))
                return false;
            double value;
            return !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) || (value <= Max && (value >= 0 || value >= Min));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Parent == null)
                return;
            bool forward = e.KeyCode == Keys.Enter && OnEnterBackMoveFocus && !Multiline
                || e.KeyCode == Keys.Right && OnLeftRightMoveFocus && SelectionLength == 0 && SelectionStart == TextLength;
            bool back = e.KeyCode == Keys.Left && OnLeftRightMoveFocus && SelectionLength == 0 && SelectionStart == 0;
            if (forward || back)
            {
                Parent.SelectNextControl(this, forward, true, true, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            if (!EnterFocusColor.IsEmpty) BackColor = EnterFocusColor;
            if (!EnterForeColor.IsEmpty) ForeColor = EnterForeColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!LeaveFocusColor.IsEmpty) BackColor = LeaveFocusColor;
            if (!LeaveForeColor.IsEmpty) ForeColor = LeaveForeColor;
            base.OnLeave(e);
        }
    }
}
