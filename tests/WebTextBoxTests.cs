/*
 * Checks that typed characters reaching a WebTextBox are filtered or transformed according to its
 * input type and precision settings. Each test builds a box through Box, feeds a string to
 * TypedBox.Type, which sends one WM_CHAR message per character into WndProc, and then compares the
 * box's Text.
 */
using System;
using System.Windows.Forms;
using WebControl;
using Xunit;

namespace Tests
{
    public class WebTextBoxTests
    {
        // Delivers typed characters through the control's own message handling, as a key press would.
        class TypedBox : WebTextBox
        {
            public void Type(string keys)
            {
                foreach (char c in keys)
                {
                    Message m = Message.Create(Handle, 0x0102 /* WM_CHAR */, (IntPtr)c, IntPtr.Zero);
                    WndProc(ref m);
                }
            }
        }

        static TypedBox Box(WebTextBox.INPUTTYPES_SETTINGS input, WebTextBox.PRECISION_SETTINGS precision)
        {
            // Min and Max span ±999999999999, well beyond any value typed in these tests.
            var box = new TypedBox { InputType = input, Precision = precision, Min = -999999999999D, Max = 999999999999D };
            // Type builds each message from Handle, so the control is created first.
            box.CreateControl();
            return box;
        }

        [Fact]
        public void NumericBoxKeepsDigitsAndDropsLetters()
        {
            var box = Box(WebTextBox.INPUTTYPES_SETTINGS.Numeric, WebTextBox.PRECISION_SETTINGS.Two);
            // Letters are dropped, and with two-digit precision the trailing 7 is a third decimal,
            // leaving "12.56".
            box.Type("1a2b.5x67");
            Assert.Equal("12.56", box.Text);
        }

        [Fact]
        public void NoNegativeWholeNumberDropsMinusAndPoint()
        {
            var box = Box(WebTextBox.INPUTTYPES_SETTINGS.In_Int, WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative);
            box.Type("-4.2");
            Assert.Equal("42", box.Text);
        }

        [Fact]
        public void AllCapsUpperCasesTypedLetters()
        {
            var box = Box(WebTextBox.INPUTTYPES_SETTINGS.AllCaps, WebTextBox.PRECISION_SETTINGS.None);
            box.Type("abc1d");
            Assert.Equal("ABC1D", box.Text);
        }
    }
}
