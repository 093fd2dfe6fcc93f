/*
 * Checks the entries of a deductee form and returns true only when every rule passes, or false at
 * the first rule that fails. In the comments below, "value N" means the result of
 * A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(N). The checks run top to
 * bottom in one method. Basic presence checks come first, then a test of amount against rate.
 * After that come rate floors, rate ceilings and date floors, which depend on the choices in
 * ccc2071e6de4ab0e6d22306b324e5d570 and c88032851b5c01ee25e35ed04346c77e8, the text in
 * c31f7320457f52edf88d7fb7f46c6f08a and the date in c48296d2e650840a51f42391682fd9f7b. Each
 * failure shows one message box and usually moves focus, so the user only ever sees the first
 * problem.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using WebControl;
namespace RevisedReturn.ReturnForms.Return27EQ
{
    public partial class AddNewDeductee27EQ : System.Windows.Forms.Form
    {
        /// <summary>
        /// The method exits in only three ways: a false return, a true return at one of the two
        /// points at its end, or an exception. Every SelectedValue.ToString() call needs the combo
        /// box to hold a value, because ToString on a null throws. Every Convert.ToDateTime call
        /// needs its string to parse as a date in the current culture. If either need is not met,
        /// an exception leaves the method instead of false. Every rate rule reads
        /// c1ed6efa895b8f756e4a644456e7d303e through Class_Util.ConvertDouble, so one number drives
        /// all the floors and ceilings below.
        /// </summary>
        private bool ValidateDeductee()
        {
            // The whole text of c8eefcac39136469d1179a230c5bef70f is compared with value 105802.
            // An empty box is tested separately, much later in the else-if chain, and both tests
            // show message 105887.
            if (c8eefcac39136469d1179a230c5bef70f.Text.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(105802))
            {
                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(105887));
                bool focused = c8eefcac39136469d1179a230c5bef70f.Focus();
                return false;
            }
            else if (cd6f88e7eaa29a959d47573ab69c30af0.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064))
            {
                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(105936));
                bool focused = cd6f88e7eaa29a959d47573ab69c30af0.Focus();
                return false;
            }
            else if (cfd6e0832834f48159770f6b8e5b9dc65.SelectedIndex == 0)
            {
                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115201));
                bool focused = cfd6e0832834f48159770f6b8e5b9dc65.Focus();
                return false;
            }
            else if (c31f7320457f52edf88d7fb7f46c6f08a.Text == "")
            {
                MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106032));
                // Before returning, the empty box is filled with value 63948. On the next call it
                // is therefore no longer empty, and it matches the first of the three values that
                // make ca247cd183e4b8265e31e360361c3f68a mandatory further down. Focus goes to
                // that required box.
                c31f7320457f52edf88d7fb7f46c6f08a.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63948);
                bool focused = ca247cd183e4b8265e31e360361c3f68a.Focus();
                return false;
            }
            else
            {
                // The expected amount is base times rate over 100, rounded to two places. With
                // 25000 in c2d12cd306631ccea45917547a15c5aa0 and 1 in
                // c1ed6efa895b8f756e4a644456e7d303e, computedTax is 25000 × 1 / 100 = 250.00.
                double computedTax = 0;
                computedTax = Math.Round(Class_Util.ConvertDouble(c2d12cd306631ccea45917547a15c5aa0.Text) * Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) / 100, 2);
                double collectedAmount;
                // An empty or non-numeric c0f149eb956b97bde899004719095467a fails TryParse and is
                // rejected like a short amount. With computedTax 250.00, an entry of 249.99 fails
                // and 250 passes. TryParse uses the current culture's number format.
                if (!double.TryParse(c0f149eb956b97bde899004719095467a.Text, out collectedAmount) || collectedAmount < computedTax)
                {
                    DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106055));
                    bool focused = c0f149eb956b97bde899004719095467a.Focus();
                    return false;
                }
                else
                {
                    // The floor is Class_Util.GetHigherTCSRate27EQ of the display text of
                    // ccc2071e6de4ab0e6d22306b324e5d570, raised to at least 5. A returned 1
                    // becomes 5, and a returned 10 stays 10. The floor is enforced only in the
                    // branch that follows.
                    double minRate = Class_Util.GetHigherTCSRate27EQ(ccc2071e6de4ab0e6d22306b324e5d570.Text);
                    if (minRate < 5)
                    {
                        minRate = 5;
                    }
                    // For c88032851b5c01ee25e35ed04346c77e8 equal to value 51212, the date
                    // decides. On or after the value 115252 date, the rate must reach minRate.
                    // Before that date the entry is rejected whatever the rate. So with minRate 5
                    // and a later date, 4.5 fails and 5 passes. Neither branch moves focus.
                    if (c48296d2e650840a51f42391682fd9f7b.Value >= Convert.ToDateTime(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115252)) && c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51212))
                    {
                        if (Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) < minRate)
                        {
                            DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115273));
                            return false;
                        }
                    }
                    else if (c48296d2e650840a51f42391682fd9f7b.Value < Convert.ToDateTime(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115252)) && c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51212))
                    {
                        DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115273));
                        return false;
                    }
                    // Trimming and upper-casing make this match ignore case and surrounding spaces
                    // in the typed text. A match with value 63948, 63969 or 63990 makes
                    // ca247cd183e4b8265e31e360361c3f68a mandatory and bounds the rate by the
                    // trimmed SelectedValue of ccc2071e6de4ab0e6d22306b324e5d570.
                    if (c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63948) || c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63969) || c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63990))
                    {
                        if (ca247cd183e4b8265e31e360361c3f68a.Text == "")
                        {
                            DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106092));
                            bool focused = ca247cd183e4b8265e31e360361c3f68a.Focus();
                            return false;
                        }
                        // Value 4188 needs a rate of at least 5, and values 51215 and 4200 need at
                        // least 10. A rate of 7 therefore passes for 4188 but fails for 4200. All
                        // three failures share message 115332.
                        if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4188))
                        {
                            if (Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) < 5)
                            {
                                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115332));
                                bool focused = c1ed6efa895b8f756e4a644456e7d303e.Focus();
                                return false;
                            }
                        }
                        else if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51215) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4200))
                        {
                            if (Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) < 10)
                            {
                                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115332));
                                bool focused = c1ed6efa895b8f756e4a644456e7d303e.Focus();
                                return false;
                            }
                        }
                        else if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51218))
                        {
                            if (c48296d2e650840a51f42391682fd9f7b.Value < Convert.ToDateTime(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106425)))
                            {
                                if (Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) > 1)
                                {
                                    DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115332));
                                    c1ed6efa895b8f756e4a644456e7d303e.Focus();
                                    return false;
                                }
                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) > 0.1)
                                {
                                    DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115332));
                                    bool focused = c1ed6efa895b8f756e4a644456e7d303e.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                    // When ccc2071e6de4ab0e6d22306b324e5d570 is 51215, 4188 or 4200 and
                    // c88032851b5c01ee25e35ed04346c77e8 is not empty, the latter must be 51209,
                    // 4167, 4170, 4203 or 51212. An empty value skips the test, and the empty
                    // if-body lets the listed values fall through.
                    if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51215) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4188) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4200))
                    {
                        if (c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() != "")
                        {
                            if (c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51209) || c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) || c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) || c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4203) || c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51212))
                            {
                            }
                            else
                            {
                                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115357));
                                c88032851b5c01ee25e35ed04346c77e8.Focus();
                                return false;
                            }
                        }
                    }
                    // Values 4188, 4200, 51215 and 51218 are accepted only for
                    // c48296d2e650840a51f42391682fd9f7b dates on or after the value 115432 date.
                    if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4188) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4200) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51215) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51218))
                    {
                        if (c48296d2e650840a51f42391682fd9f7b.Value < Convert.ToDateTime(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115432)))
                        {
                            DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115453));
                            ccc2071e6de4ab0e6d22306b324e5d570.Focus();
                            return false;
                        }
                    }
                    // This applies only when c4a3e61988a545006242ebb7ab7b15232 is on or after the
                    // value 115540 date and c88032851b5c01ee25e35ed04346c77e8 is 4203 or 4173.
                    // Then c000ce96663ddfcbd58fef17d6f06048b must not be empty. Value 25167 there
                    // requires text in c263dd26220c59e6bceeafcfd013d845a, and value 189 requires
                    // that text to be empty. Other values leave it unchecked.
                    if (c4a3e61988a545006242ebb7ab7b15232.Value >= Convert.ToDateTime(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115540)))
                    {
                        if (c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4203) || c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173))
                        {
                            if (c000ce96663ddfcbd58fef17d6f06048b.SelectedValue.ToString() == "")
                            {
                                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115563));
                                bool focused = c000ce96663ddfcbd58fef17d6f06048b.Focus();
                                return false;
                            }
                            if (c000ce96663ddfcbd58fef17d6f06048b.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) && c263dd26220c59e6bceeafcfd013d845a.Text == "")
                            {
                                MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115632));
                                bool focused = c263dd26220c59e6bceeafcfd013d845a.Focus();
                                return false;
                            }
                            if (c000ce96663ddfcbd58fef17d6f06048b.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) && c263dd26220c59e6bceeafcfd013d845a.Text != "")
                            {
                                MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115632));
                                bool focused = c263dd26220c59e6bceeafcfd013d845a.Focus();
                                return false;
                            }
                        }
                    }
                    // Values 4167, 4170 and 4203 in c88032851b5c01ee25e35ed04346c77e8 are valid
                    // only with ccc2071e6de4ab0e6d22306b324e5d570 set to 51215, 4188 or 4200. With
                    // the earlier list check, this ties the two boxes together in both directions
                    // for these three values.
                    if (c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) || c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) || c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4203))
                    {
                        if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51215) && ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4188) && ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4200))
                        {
                            DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103179));
                            bool focused = ccc2071e6de4ab0e6d22306b324e5d570.Focus();
                            return false;
                        }
                    }
                    // Values 4173 and 4176 require exactly 51218, the choice whose rate is capped
                    // rather than floored.
                    if (c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173) || c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176))
                    {
                        if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51218))
                        {
                            DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103179));
                            bool focused = ccc2071e6de4ab0e6d22306b324e5d570.Focus();
                            return false;
                        }
                    }
                    // An else-if chain starts here, so only the first matching condition fires,
                    // and the final else holds every remaining check. Value 189 in
                    // c84ba45706c2d299cc8dc08657c747c7e together with 51212 is rejected, with
                    // focus on c88032851b5c01ee25e35ed04346c77e8.
                    if (c84ba45706c2d299cc8dc08657c747c7e.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) && c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51212))
                    {
                        DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106265));
                        c88032851b5c01ee25e35ed04346c77e8.Focus();
                        return false;
                    }
                    else if (c8eefcac39136469d1179a230c5bef70f.Text == "")
                    {
                        DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(105887));
                        c8eefcac39136469d1179a230c5bef70f.Focus();
                        return false;
                    }
                    else if (ccc2071e6de4ab0e6d22306b324e5d570.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150))
                    {
                        DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103179));
                        bool focused = ccc2071e6de4ab0e6d22306b324e5d570.Focus();
                        return false;
                    }
                    else if (c2d12cd306631ccea45917547a15c5aa0.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604))
                    {
                        DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106149));
                        bool focused = c2d12cd306631ccea45917547a15c5aa0.Focus();
                        return false;
                    }
                    else if (Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) == 0 && c88032851b5c01ee25e35ed04346c77e8.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106230))
                    {
                        MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106265));
                        bool focused = c88032851b5c01ee25e35ed04346c77e8.Focus();
                        return false;
                    }
                    else if (caf98f5e95ad8a2725cba165c1cfe4e16.Text != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) && cc52d4766c22505565b67fa95e40a8021.Text == "")
                    {
                        MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103340));
                        bool focused = cc52d4766c22505565b67fa95e40a8021.Focus();
                        return false;
                    }
                    else
                    {
                        // This repeats the value 115432 date floor for 4188, 4200, 51215 and
                        // 51218, moving focus to ccc2071e6de4ab0e6d22306b324e5d570.
                        if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4188) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4200) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51215) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51218))
                        {
                            if (c48296d2e650840a51f42391682fd9f7b.Value < Convert.ToDateTime(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115432)))
                            {
                                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115453));
                                bool focused = ccc2071e6de4ab0e6d22306b324e5d570.Focus();
                                return false;
                            }
                        }
                        // Each group has its own earliest allowed date. 51809 and 51816 start from
                        // the value 106998 date, 51837 and 107106 from the value 107113 date, and
                        // 4179, 4185 and 189 from the value 115671 date. Other values have no date
                        // floor here.
                        if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51809) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51816))
                        {
                            if (c48296d2e650840a51f42391682fd9f7b.Value < Convert.ToDateTime(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106998)))
                            {
                                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(107019));
                                bool focused = ccc2071e6de4ab0e6d22306b324e5d570.Focus();
                                return false;
                            }
                        }
                        else if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51837) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(107106))
                        {
                            if (c48296d2e650840a51f42391682fd9f7b.Value < Convert.ToDateTime(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(107113)))
                            {
                                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(107134));
                                bool focused = ccc2071e6de4ab0e6d22306b324e5d570.Focus();
                                return false;
                            }
                        }
                        else if (ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4185) || ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                        {
                            if (c48296d2e650840a51f42391682fd9f7b.Value < Convert.ToDateTime(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115671)))
                            {
                                DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115692));
                                bool focused = ccc2071e6de4ab0e6d22306b324e5d570.Focus();
                                return false;
                            }
                        }
                        // The field c9e81e82dd1b4b92c01bccd3bfbb55c06 is converted with
                        // Convert.ToInt32, not through a Text property. At 2017 or more, a
                        // c31f7320457f52edf88d7fb7f46c6f08a value of 63948, 63969 or 63990 needs a
                        // rate of at least 5, whatever ccc2071e6de4ab0e6d22306b324e5d570 holds.
                        if (!(Convert.ToInt32(c9e81e82dd1b4b92c01bccd3bfbb55c06) < 2017))
                        {
                            if (c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63948) || c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63969) || c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63990))
                            {
                                if (Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) < 5)
                                {
                                    DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115332));
                                    bool focused = c1ed6efa895b8f756e4a644456e7d303e.Focus();
                                    return false;
                                }
                            }
                        }
                        // Only rates above 0.1 are checked, so 0.1 itself skips this block. The
                        // date picks one of two Class_Util checks, split at the value 106294 date.
                        // The rate is passed as the converted double's ToString, not as the raw
                        // text. A false result rejects only when c88032851b5c01ee25e35ed04346c77e8
                        // is empty, so any value there lets the entry pass.
                        if (Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) > 0.1)
                        {
                            if (c48296d2e650840a51f42391682fd9f7b.Value >= Convert.ToDateTime(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106294)))
                            {
                                if (!Class_Util.CheckNewTDSRate27EQ(ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim(), Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text).ToString()) && c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == "")
                                {
                                    MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106265));
                                    c88032851b5c01ee25e35ed04346c77e8.Focus();
                                    return false;
                                }
                            }
                            else
                            {
                                // Before the value 106294 date, the other Class_Util check takes
                                // the same arguments, and a non-empty
                                // c88032851b5c01ee25e35ed04346c77e8 still lets the entry pass.
                                if (!Class_Util.CheckNewTDSRate27EQBefore14May20(ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString().Trim(), Class_Util.ConvertDouble(c1ed6efa895b8f756e4a644456e7d303e.Text).ToString()) && c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == "")
                                {
                                    DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106265));
                                    bool focused = c88032851b5c01ee25e35ed04346c77e8.Focus();
                                    return false;
                                }
                            }
                        }
                        // While c8482557e8f44163909ff8d1cd0a90cb2 is visible, its converted value
                        // must be at least that of cd054133733f4794a93e05aa924dda073. For example,
                        // 100 against 100 passes and 99 against 100 fails. While it is hidden,
                        // this comparison is skipped.
                        if (c8482557e8f44163909ff8d1cd0a90cb2.Visible && Class_Util.ConvertDouble(c8482557e8f44163909ff8d1cd0a90cb2.Text) < Class_Util.ConvertDouble(cd054133733f4794a93e05aa924dda073.Text))
                        {
                            MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(113050));
                            bool focused = cd054133733f4794a93e05aa924dda073.Focus();
                            return false;
                        }
                        else if (!c25fa1a62ad6cc0fc13857e4bc3b901ab.CheckPAN(c31f7320457f52edf88d7fb7f46c6f08a.Text))
                        {
                            DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106032));
                            bool focused = c31f7320457f52edf88d7fb7f46c6f08a.Focus();
                            return false;
                        }
                        else if (c4a3e61988a545006242ebb7ab7b15232.Value > DateTime.Now)
                        {
                            DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(107332));
                            bool focused = c4a3e61988a545006242ebb7ab7b15232.Focus();
                            return false;
                        }
                        else if (c48296d2e650840a51f42391682fd9f7b.Value > DateTime.Now)
                        {
                            MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115779));
                            c48296d2e650840a51f42391682fd9f7b.Focus();
                            return false;
                        }
                        else
                        {
                            // FFinYear comes from the first entry of
                            // Global.obDeductorPropertes.ObservDeductordetails, so that list needs
                            // at least one entry. Above 2012, value 4161 requires
                            // c439f4ab534f10c7b6b178c8acee6390f, and text that is only spaces
                            // counts as blank because it is trimmed.
                            if (Convert.ToInt32(Global.obDeductorPropertes.ObservDeductordetails[0].FFinYear) > 2012)
                            {
                                if (c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161))
                                {
                                    if (c439f4ab534f10c7b6b178c8acee6390f.Text.Trim() == "")
                                    {
                                        DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(108439));
                                        bool focused = c439f4ab534f10c7b6b178c8acee6390f.Focus();
                                        return false;
                                    }
                                }
                            }
                            // Above 2016, a value of 63948, 63969 or 63990 needs
                            // c77a16b7c033dcf4f91034c8e72fc45a9 to be 25167 or 189. When it is
                            // 25167, c84ba45706c2d299cc8dc08657c747c7e must also be 25167 or 189.
                            // A FFinYear of 2016 skips both tests.
                            if (Convert.ToInt32(Global.obDeductorPropertes.ObservDeductordetails[0].FFinYear) > 2016)
                            {
                                if (c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63948) || c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63969) || c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63990))
                                {
                                    if (c77a16b7c033dcf4f91034c8e72fc45a9.SelectedValue.ToString().Trim() != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) && c77a16b7c033dcf4f91034c8e72fc45a9.SelectedValue.ToString().Trim() != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                                    {
                                        DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115864));
                                        bool focused = c77a16b7c033dcf4f91034c8e72fc45a9.Focus();
                                        return false;
                                    }
                                }
                                if (c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63948) || c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63969) || c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63990))
                                {
                                    if (c77a16b7c033dcf4f91034c8e72fc45a9.SelectedValue.ToString().Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                    {
                                        if (c84ba45706c2d299cc8dc08657c747c7e.SelectedValue.ToString().Trim() != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) && c84ba45706c2d299cc8dc08657c747c7e.SelectedValue.ToString().Trim() != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                                        {
                                            DialogResult dialogResult = MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(115957));
                                            bool focused = c84ba45706c2d299cc8dc08657c747c7e.Focus();
                                            return false;
                                        }
                                    }
                                }
                            }
                            // A caf98f5e95ad8a2725cba165c1cfe4e16 value that converts to zero,
                            // together with a non-empty c88032851b5c01ee25e35ed04346c77e8, returns
                            // true at once. Otherwise 189 with 51212 is rejected, and everything
                            // else returns true.
                            if (Class_Util.ConvertDouble(caf98f5e95ad8a2725cba165c1cfe4e16.Text) == 0 && c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() != "")
                            {
                                return true;
                            }
                            else if (c84ba45706c2d299cc8dc08657c747c7e.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) && c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51212))
                            {
                                MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106265));
                                bool focused = c88032851b5c01ee25e35ed04346c77e8.Focus();
                                return false;
                            }
                            else
                                return true;
                        }
                    }
                }
            }
        }
    }
}
