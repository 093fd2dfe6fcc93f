/*
 * Collects a new 24Q challan's amounts, BSR code, deposit date, serial and minor head, and appends
 * them to the challan list as a row laid out in the editor's columns. The caller hands in
 * ClsMethods through start, and the list and editor through start1, before Apply runs, because
 * Apply reads lvChallan. Apply runs Read first and adds nothing unless every field passes. It then
 * builds a blank row, sets the fixed columns, lets Write fill in the amounts and derived totals,
 * and then adds and selects the row.
 */
using System;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Adds a challan row to the 24Q challan list (the 37 columns ClsMethods.FillChallanDetails writes), marked
    /// "Added" in column 30, the mark the editor's delete and GetChallanData24Q read.
    /// </summary>
    public class AddNewChallan24 : Dialog24
    {
        protected ClsMethods objClsMethods;
        protected ListView lvChallan;
        protected RevisedReturn24 objRevisedReturn;
        internal TextBox txtTDS = new TextBox(), txtSurcharge = new TextBox(), txtCess = new TextBox(), txtInterest = new TextBox(),
            txtOthers = new TextBox(), txtFee = new TextBox(), txtBSRCode = new TextBox(), txtDate = new TextBox(),
            txtChallanNo = new TextBox(), txtMinorHead = new TextBox();

        public AddNewChallan24()
        {
            Text = "Add Challan";
            Field("Tax (TDS)", txtTDS);
            Field("Surcharge", txtSurcharge);
            Field("Education cess", txtCess);
            Field("Interest", txtInterest);
            Field("Others", txtOthers);
            Field("Fee", txtFee);
            Field("BSR code", txtBSRCode).MaxLength = 7;
            Field("Date of deposit (dd/mm/yyyy)", txtDate);
            Field("Challan serial no.", txtChallanNo).MaxLength = 5;
            // The minor head starts as 200 and stays editable.
            Field("Minor head", txtMinorHead).Text = "200";
            Buttons();
        }

        public void start(ClsMethods pClsMethods)
        {
            objClsMethods = pClsMethods;
        }

        public void start1(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            lvChallan = pLV;
            objRevisedReturn = pRevRet24;
        }

        /// <summary>Reads and checks the fields; the amounts in order TDS, surcharge, cess, interest, others, fee.</summary>
        protected bool Read(out decimal[] amt, out DateTime date)
        {
            amt = new decimal[6];
            date = DateTime.MinValue;
            TextBox[] boxes = { txtTDS, txtSurcharge, txtCess, txtInterest, txtOthers, txtFee };
            for (int i = 0; i < boxes.Length; i++)
                if (!Amount(boxes[i], out amt[i])) return false;
            string bsr = txtBSRCode.Text.Trim();
            // Exactly seven characters that parse as a number: "0510308" passes, while "051030"
            // (six characters) is rejected with a warning.
            if (bsr.Length != 7 || !long.TryParse(bsr, out _)) { Warn(txtBSRCode, "The BSR code has 7 digits."); return false; }
            if (!Date(txtDate, out date)) return false;
            if (txtChallanNo.Text.Trim() == "") { Warn(txtChallanNo, "Enter the challan serial number."); return false; }
            return true;
        }

        /// <summary>Writes the fields into the row's challan columns (1-15, the deductee-side totals 17-21, balance 29).</summary>
        protected void Write(ListViewItem li, decimal[] amt, DateTime date)
        {
            // The total is the sum of all six amounts: for example, TDS 1000, cess 40, interest 10
            // and fee 200 give 1250. It is written to both column 7 and column 17.
            decimal total = 0;
            foreach (decimal d in amt) total += d;
            for (int i = 0; i < 6; i++) li.SubItems[i + 1].Text = Money(amt[i]);
            li.SubItems[7].Text = Money(total);
            li.SubItems[9].Text = txtBSRCode.Text.Trim();
            li.SubItems[10].Text = Day(date);
            li.SubItems[12].Text = txtChallanNo.Text.Trim();
            li.SubItems[15].Text = txtMinorHead.Text.Trim();
            li.SubItems[17].Text = Money(total);
            // Columns 18 to 21 take surcharge, cess, interest and others; the fee is written only
            // in column 6.
            li.SubItems[18].Text = Money(amt[1]);
            li.SubItems[19].Text = Money(amt[2]);
            li.SubItems[20].Text = Money(amt[3]);
            li.SubItems[21].Text = Money(amt[4]);
            // The balance is the total minus column 23. Apply zeroes column 23 before calling
            // Write, so a new row's balance equals its total (1250 in the example).
            li.SubItems[29].Text = Money(total - Class_Util.ConvertDecimal(li.SubItems[23].Text));
        }

        protected override bool Apply()
        {
            decimal[] amt;
            DateTime date;
            if (!Read(out amt, out date)) return false;
            ListViewItem li = Blank(37);
            // The shown serial is the count plus one, while column 36 gets the count before the
            // add: with three rows, the new row shows "4" and stores 3.
            li.Text = (lvChallan.Items.Count + 1).ToString();
            li.SubItems[11].Text = "False";
            li.SubItems[22].Text = li.SubItems[23].Text = Money(0);
            li.SubItems[30].Text = "Added";
            li.SubItems[32].Text = "0";
            // Copied from the first row, or left empty when the list has no rows yet.
            li.SubItems[33].Text = lvChallan.Items.Count > 0 ? lvChallan.Items[0].SubItems[33].Text : "";
            li.SubItems[36].Text = lvChallan.Items.Count.ToString();
            Write(li, amt, date);
            Paint(li, 24, true);
            lvChallan.Items.Add(li);
            // Selects the new row and scrolls it into view.
            li.Focused = li.Selected = true;
            li.EnsureVisible();
            return true;
        }
    }
}
