/*
 * Checks whether a party record's name equals a form control's trimmed text, using exact,
 * case-sensitive comparison.
 */
using DALC;
using RevisedReturn.BLL;
using System;
using System.Windows.Forms;
using WebControl;

namespace RevisedReturn.ReturnForms.Return26
{
    public partial class EditDeducteeDetail : Form
    {
        /// <summary>
        /// Only the control text is trimmed, so stored names with surrounding spaces never match.
        /// </summary>
        private Boolean IsSelectedParty(mstParty party) => party.pname.Equals(c8eefcac39136469d1179a230c5bef70f.Text.Trim());
    }
}
