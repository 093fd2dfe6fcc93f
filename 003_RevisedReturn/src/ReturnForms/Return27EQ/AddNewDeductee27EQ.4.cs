/*
 * Two predicates match records against the form's current input: a party by exact name, and a tax
 * deduction by serial number.
 */
using System;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn.ReturnForms.Return27EQ
{
    public partial class AddNewDeductee27EQ : Form
    {
        private bool GetMyDetliList(mstParty MP_a)
        {
            // The comparison is case-sensitive, and only the control text is trimmed, not pname.
            return MP_a.pname.Equals(c8eefcac39136469d1179a230c5bef70f.Text.Trim());
        }

        private bool GetInfo(taxDeduction TD_a)
        {
            int I=TD_a.SerialNo;
            // The selected value is turned into text, then into an int through
            // Class_Util.ConvertInt.
            return (I.Equals(Class_Util.ConvertInt(cfd6e0832834f48159770f6b8e5b9dc65.SelectedValue.ToString())));
        }
    }
}
