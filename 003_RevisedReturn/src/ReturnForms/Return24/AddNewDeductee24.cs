/*
 * Builds a one-column form of captioned deductee fields and, on Save, checks them and appends a
 * new 34-cell row to the deductee list handed over by start1. start supplies the PAN checker and
 * start1 supplies the lists; both run before Save, and Apply needs lvDeductee. Write checks the
 * fields and fills the cells that adding and editing share. Apply then sets the cells only a new
 * row gets: its numbering, its challan serial, its status and its colour. EditDeducteeDetail24
 * overrides start1 and Apply and reuses Write on the focused row.
 */
using System;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Adds a deductee row to the 24Q deductee list (the 34 columns ClsMethods.FillDeducteeDetails writes) under a
    /// challan of the editor (its serial in column 0 and in column 11, the challan the text file reads), marked
    /// "Added" in column 22.
    /// </summary>
    public class AddNewDeductee24 : Dialog24
    {
        protected ClsMethods objClsMethods;
        protected Class_Data objClass_Data;
        protected ListView lvDeductee;
        protected RevisedReturn24 objRevisedReturn;
        internal ComboBox cboChallan = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        internal TextBox txtPAN = new TextBox { CharacterCasing = CharacterCasing.Upper, MaxLength = 10 }, txtName = new TextBox(),
            txtAmountPaid = new TextBox(), txtDatePaid = new TextBox(), txtTDS = new TextBox(), txtSurcharge = new TextBox(),
            txtCess = new TextBox(), txtDateDeducted = new TextBox();

        public AddNewDeductee24()
        {
            Text = "Add Deductee";
            Field("Challan serial no.", cboChallan);
            Field("PAN of employee", txtPAN);
            Field("Name of employee", txtName);
            Field("Amount paid/credited", txtAmountPaid);
            Field("Date paid (dd/mm/yyyy)", txtDatePaid);
            Field("TDS", txtTDS);
            Field("Surcharge", txtSurcharge);
            Field("Education cess", txtCess);
            Field("Date deducted (dd/mm/yyyy)", txtDateDeducted);
            // Buttons places Save and Cancel under the last field and sizes the form from nextTop,
            // so it must come after every Field call.
            Buttons();
        }

        public void start(ClsMethods pClsMethods, Class_Data pData)
        {
            objClsMethods = pClsMethods;
            objClass_Data = pData;
        }

        /// <summary>
        /// It is virtual so the edit dialog can load its row after the challan choices are filled.
        /// </summary>
        public virtual void start1(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            lvDeductee = pLV;
            objRevisedReturn = pRevRet24;
            cboChallan.Items.Clear();
            if (pRevRet24 != null)
                foreach (ListViewItem c in pRevRet24.lvChallanDetail.Items) cboChallan.Items.Add(c.Text);
            // With no challans the combo stays empty, and Write refuses to save.
            if (cboChallan.Items.Count > 0) cboChallan.SelectedIndex = 0;
        }

        /// <summary>The challan row of the serial chosen, for its deposit date.</summary>
        protected ListViewItem Challan(string serial)
        {
            // Returns null without an editor or a matching serial, and Write then leaves column 14
            // as it was.
            if (objRevisedReturn != null)
                foreach (ListViewItem c in objRevisedReturn.lvChallanDetail.Items) if (c.Text == serial) return c;
            return null;
        }

        /// <summary>Checks the fields and writes them into the row: PAN 3, name 4, dates 5/13/14, amounts 6-10 and 12.</summary>
        protected bool Write(ListViewItem li)
        {
            decimal paid, tds, sur, cess;
            DateTime datePaid, dateDed;
            // The combo is a DropDownList, so its text is a listed serial or "".
            if (cboChallan.Text == "") { Warn(cboChallan, "Choose the challan of the deductee."); return false; }
            // The PAN check is skipped when start was never called.
            if (objClsMethods != null && !objClsMethods.CheckPAN(txtPAN.Text.Trim())) { Warn(txtPAN, "Enter a valid PAN."); return false; }
            if (txtName.Text.Trim() == "") { Warn(txtName, "Enter the name of the employee."); return false; }
            // Checks run in order, and the first failure warns and focuses that field. No cell is
            // written until all checks pass, so a refused edit leaves the row unchanged. Amount
            // takes blank as 0 and refuses negatives.
            if (!Amount(txtAmountPaid, out paid) || !Date(txtDatePaid, out datePaid)) return false;
            if (!Amount(txtTDS, out tds) || !Amount(txtSurcharge, out sur) || !Amount(txtCess, out cess)) return false;
            // A blank deduction date takes the payment date.
            if (txtDateDeducted.Text.Trim() == "") dateDed = datePaid; else if (!Date(txtDateDeducted, out dateDed)) return false;
            li.Text = cboChallan.Text;
            li.SubItems[3].Text = txtPAN.Text.Trim();
            li.SubItems[4].Text = txtName.Text.Trim();
            li.SubItems[5].Text = Day(datePaid);
            li.SubItems[6].Text = Money(paid);
            li.SubItems[7].Text = Money(tds);
            li.SubItems[8].Text = Money(sur);
            li.SubItems[9].Text = Money(cess);
            // Columns 10 and 12 both hold the total tax. For example, TDS 1000, surcharge 0 and
            // cess 40 give "1040.00".
            li.SubItems[10].Text = Money(tds + sur + cess);
            li.SubItems[12].Text = Money(tds + sur + cess);
            li.SubItems[13].Text = Day(dateDed);
            ListViewItem c = Challan(cboChallan.Text);
            // Column 14 copies the challan row's column 10.
            if (c != null) li.SubItems[14].Text = c.SubItems[10].Text;
            return true;
        }

        protected override bool Apply()
        {
            // Blank(34) gives cells 0-33, so every index written below exists.
            ListViewItem li = Blank(34);
            if (!Write(li)) return false;
            // These cells are set before the Add, so the count excludes the new row. With 5 rows,
            // column 1 reads "6" and column 29 reads "5".
            li.SubItems[1].Text = (lvDeductee.Items.Count + 1).ToString();
            li.SubItems[11].Text = li.Text;
            // Column 18 is the deductee's serial within its challan (the DD record's, saved as DDSerialNum).
            li.SubItems[18].Text = Class_Util.NextSerial(lvDeductee, li, 11, 18);
            li.SubItems[22].Text = "Added";
            li.SubItems[26].Text = "0";
            li.SubItems[29].Text = lvDeductee.Items.Count.ToString();
            li.SubItems[30].Text = li.SubItems[31].Text = li.SubItems[32].Text = "0";
            // Only cells 0-16 turn light green.
            Paint(li, 17, true);
            lvDeductee.Items.Add(li);
            // Focusing the new row makes it the one Focused returns for a later edit.
            li.Focused = li.Selected = true;
            li.EnsureVisible();
            return true;
        }
    }
}
