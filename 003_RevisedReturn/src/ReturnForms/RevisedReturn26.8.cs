using System;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn.ReturnForms
{
    /// <summary>
    ///     The 26 return.
    /// </summary>
    public partial class RevisedReturn26 : Form
    {
        /// <summary>
        /// Checks whether the challan belongs to the row focused in the challan list.
        /// </summary>
        /// <param name="deduction">
        /// The challan record.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool IsFocusedChallan(taxDeduction deduction)
        {
            var baseIndex = deduction.BaseIndexCD;
            // Column 37 of the focused challan row holds the base index to compare. FocusedItem is
            // null when no row has focus, so this throws unless a row is focused. Equals compares
            // against the converted column text.
            // A record saved from an added row ("Added") is no filed record: it matches no row.
            return deduction.TypeofChange != "Added" && baseIndex.Equals(Class_Util.ConvertInt(lvChallanDetail.FocusedItem.SubItems[37].Text));
        }

        /// <summary>
        /// Checks whether the deductee belongs to the row focused in the deductee list.
        /// </summary>
        /// <param name="party">
        /// The deductee record.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool IsFocusedDeductee(mstParty party)
        {
            var baseIndex = party.BaseIndexDD;
            // The deductee list keeps its base index in column 33 rather than 37, and this also
            // requires a focused row.
            // A record saved from an added row ("Added") matches no row.
            return party.TypeofChange != "Added" && baseIndex.Equals(Class_Util.ConvertInt(lvDeducteeDetail.FocusedItem.SubItems[33].Text));
        }
    }
}
