/*
 * Boolean predicates and a selector over challan (taxDeduction) and deductee (mstParty) records.
 * Several compare a record with a value read from the challan or collectee list view, so their
 * result depends on the current focus or on a valid row index.
 */
using System;
using System.Windows.Forms;
using Ionic.Zip;
using RevisedReturn.ReturnForms;
using RevisedReturn.BLL;
using System.Xml.Serialization;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27EQ : Form
    {
        // Challan Detail
        private bool ChallanStatusCD1(taxDeduction c)
        {
            return c.ChallanStatus.Equals("Y");
        }
        private bool ChallanBalanceAmt(taxDeduction c)
        {
            // Any balance of at least 1 passes, so a balance of 0.50 fails.
            return c.BalanceChallanAmt >= 1;
        }
        private bool ChallanStatusCD2(taxDeduction c)
        {
            return c.ChallanStatus.Equals("P");
        }
        private bool BaseIndexCD(taxDeduction c)
        {
            // Needs a focused item in lvChallanDetail; sub-item 38 is converted with
            // Class_Util.ConvertInt and compared.
            return c.BaseIndexCD.Equals(Class_Util.ConvertInt(lvChallanDetail.FocusedItem.SubItems[38].Text));
        }

        // Deductee Detail
        private decimal GetTaxAmount(taxDeduction p)
        {
            return p.TotalTaxAmt;
        }
        private bool TaxDeductionNo(mstParty p, int TaxNo)
        {
            return p.taxdepno.Equals(TaxNo);
        }
        private bool TaxDeductionNoAtChallanRow(mstParty p, int RowIndex)
        {
            // RowIndex must be a valid row of lvChallanDetail; its first column supplies the
            // compared number.
            return p.taxdepno.Equals(Class_Util.ConvertInt(lvChallanDetail.Items[RowIndex].SubItems[0].Text));
        }
        private bool Party(mstParty p)
        {
            return p.Line30.Equals("Party");
        }
        private bool PartyAddUpdatePAN(mstParty p)
        {
            // Passes if any one of the three flags equals 1.
            return p.IsAddNew == 1 || p.IsUpdate == 1 || p.IsPANUpdate == 1;
        }
        private bool ERate(mstParty p, decimal ERate)
        {
            return p.RateOfTax == ERate;
        }
        private bool BaseIndexDD(mstParty c)
        {
            // Needs a focused item in lvCollecteeDetails; its sub-item 34 supplies the compared
            // value.
            return c.BaseIndexDD.Equals(Class_Util.ConvertInt(lvCollecteeDetails.FocusedItem.SubItems[34].Text));
        }
    }
}
