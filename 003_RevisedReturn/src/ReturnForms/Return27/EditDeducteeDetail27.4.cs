/*
 * Supplies a predicate that matches a party record against the company name shown in this form's
 * combo box.
 */
using System;
using RevisedReturn.DataTransfer27;
using RevisedReturn.BLL.DAL;
using RevisedReturn.BLL;
using unvell.ReoGrid;
using Utility;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Ionic.Zip;
using unvell.ReoGrid.Events;
using unvell.ReoGrid.Formula;
using BusinessLogicLayer;
using static Utility.Misc;

namespace RevisedReturn.ReturnForms.Return27
{
    public partial class EditDeducteeDetail27 : Form
    {
        private bool IsDeducteeExists(mstParty item)
        {
            // Only the combo text is trimmed, and the comparison is ordinal and case-sensitive:
            // box text "ABC " matches pname "ABC" but not "abc".
            return item.pname.Equals(cmbCompanyName.Text.Trim());
        }
    }
}
