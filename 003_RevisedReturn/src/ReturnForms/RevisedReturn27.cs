/*
 * A Windows Forms screen for a revised 27Q return. It keeps two list views, challans and
 * deductees, and a status column on each row decides what each button may do: remove, edit, edit
 * PAN or revert. Challan and deductee rows are tied together by number: deductee column 18 holds
 * the challan's column 0 serial, so removing a challan renumbers both lists together. Edits set
 * Class_Util.IsEdited and refresh the summary through FillSACSummaryInformation. Validate27 first
 * creates a fresh objClassData, then copies every deductee row into it through GetDeducteeData27Q
 * before the error, list and year-to-date checks run, so that order must be kept.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using RevisedReturn.BLL;
using Microsoft.Win32;
using System.Security.Principal;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27 : Form
    {
        private void btnRemoveChallan_Click(object sender, EventArgs e)
        {
            // Only challans added in this session (column 31 is "Added New") may be removed. Any
            // other value is treated as a challan that is in use. With no focused row nothing is
            // removed.
            if (lvChallanDetail.FocusedItem == null)
            {
                return;
            }
            if (lvChallanDetail.FocusedItem.SubItems[31].Text == "Added New")
            {
                DialogResult a = MessageBox.Show("Are you sure you want to delete this Challan detail?", "CONFIRM26Q", MessageBoxButtons.OKCancel);
                if (a == DialogResult.OK)
                {
                    // The model entry is found by comparing its BaseIndexCD, as text, with column
                    // 37 of the focused row, so the in-memory challan list and the list view stay
                    // in step.
                    objCData.ObservChalanDetails.Remove(objCData.ObservChalanDetails.FirstOrDefault(c => c.BaseIndexCD.ToString() == lvChallanDetail.FocusedItem.SubItems[37].Text));
                    lvChallanDetail.FocusedItem.Remove();
                    Class_Util.IsEdited = true;
                    // The summary is refreshed only after both the model entry and the row are
                    // gone, so its totals leave out the removed challan.
                    FillSACSummaryInformation();
                    DialogResult b = MessageBox.Show("Challan Detail is deleted successfully. \r\n\r\n If you want to save modifications then please generate eTDS file with File >> Generate eTDS File" + "", "DELETE-27Q", MessageBoxButtons.OK);
                    // Renumbers the remaining challans 1..n. MoveChallanLinks gets the old serial
                    // from column 0 before that cell is overwritten, so linked deductee rows
                    // (column 18) move with their challan. For example, with rows 1, 2, 3 and row
                    // 2 removed, the old row 3 sits at index 1: its deductee links move from "3"
                    // to "2", then its own column 0 becomes "2".
                    for (int i = 0; i < lvChallanDetail.Items.Count; i++)
                    {
                        Class_Util.MoveChallanLinks(lvDeducteeDetail, 18, lvChallanDetail.Items[i].SubItems[0].Text, "" + (i + 1));
                        lvChallanDetail.Items[i].SubItems[0].Text = "" + (i + 1);
                    }
                }
            }
            else
            {
                DialogResult dr = MessageBox.Show("You can't remove utilized Challan(s).", "DELETE-27Q", MessageBoxButtons.OK);
            }


        }


        private void btnAddNewDeductee_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click. start passes the shared data objects, start1
            // passes the deductee list by ref along with this form, and the summary is refreshed
            // after the modal dialog closes, whatever it returned.
            adeductee = new Return27.AddNewDeductee27();
            adeductee.start(objPG, objCData);
            adeductee.start1(ref lvDeducteeDetail, this);
            DialogResult d = adeductee.ShowDialog();
            FillSACSummaryInformation();

        }

        private void btnEditDeductee_Click(object sender, EventArgs e)
        {
            // The first branch covers a row whose column 19 reads "PAN is verified" and whose
            // status (column 37) is "Original" or empty. It opens the editor with strReason set. A
            // verified PAN on an "Added New" row falls through to the second branch, which opens
            // the editor without a reason. Only "Modified" rows get the message instead.
            if (lvDeducteeDetail.FocusedItem.SubItems[19].Text.Trim() == "PAN is verified" && (lvDeducteeDetail.FocusedItem.SubItems[37].Text.Trim() == "Original" || lvDeducteeDetail.FocusedItem.SubItems[37].Text.Trim() == ""))
            {
                EditDeducteeDetail1 = new Return27.EditDeducteeDetail27();
                EditDeducteeDetail1.start(objPG, objCData);
                EditDeducteeDetail1.start1(ref lvDeducteeDetail, this);
                EditDeducteeDetail1.strReason = "PAN is verified";
                DialogResult d = EditDeducteeDetail1.ShowDialog();
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[37].Text.Trim() != "Modified")
            {
                EditDeducteeDetail1 = new Return27.EditDeducteeDetail27();
                EditDeducteeDetail1.start(objPG, objCData);
                EditDeducteeDetail1.start1(ref lvDeducteeDetail, this);
                DialogResult d = EditDeducteeDetail1.ShowDialog();
            }
            else
            {
                DialogResult d = MessageBox.Show("This deductee is deleted. You can't modified this entry.", "EDIT-27Q", MessageBoxButtons.OKCancel);
            }
        }

        private void btnDeleteDeductee_Click(object sender, EventArgs e)
        {
            // Only rows whose status is "Added New" may be deleted, and only after OK is chosen.
            // Any other status just shows a message.
            if (lvDeducteeDetail.FocusedItem.SubItems[37].Text == "Added New")
            {
                DialogResult d = MessageBox.Show("Are you sure you want to delete this Challan detail?", "CONFIRM26Q", MessageBoxButtons.OKCancel);
                if (d == DialogResult.OK)
                {
                    // The party is matched by BaseIndexDD against column 43 of the row. This is
                    // the same key that GetDeducteeData27Q writes into BaseIndexDD.
                    objCData.ObservParty.Remove(objCData.ObservParty.FirstOrDefault(p => p.BaseIndexDD.ToString() == lvDeducteeDetail.FocusedItem.SubItems[43].Text));
                    lvDeducteeDetail.FocusedItem.Remove();
                    Class_Util.IsEdited = true;
                    FillSACSummaryInformation();
                    DialogResult result = MessageBox.Show("Deductee is deleted successfully. \r\n\r\n If you want to save modifications then please generate eTDS file with File >> Generate eTDS File" + "", "DELETE-27Q", MessageBoxButtons.OK);
                }
            }
            else
            {
                DialogResult result = MessageBox.Show("You can't remove original Deductee(s)." + "", "DELETE-27Q", MessageBoxButtons.OK);
            }
        }




        private void btnEditPAN_Click(object sender, EventArgs e)
        {
            // The checks run in order. A row whose column 26 is "Match" only gets the notice,
            // whatever its status. After that, an "Added New" row is refused, and any status other
            // than "Y" opens the PAN editor.
            if (lvDeducteeDetail.FocusedItem.SubItems[26].Text == "Match")
            {
                DialogResult result = MessageBox.Show("Your TDS Deposit Count matches with TDS-Reconcillation Deposit Count." + "", "CONFIRM26Q", MessageBoxButtons.OK);
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[37].Text == "Added New")
            {
                DialogResult result1 = MessageBox.Show("Added Deductee can't Edit PAN.");
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[37].Text != "Y")
            {
                objeditPAN = new Return26.EditPAN();
                objeditPAN.start(objPG);
                objeditPAN.start1(ref lvDeducteeDetail, "");
                DialogResult d = objeditPAN.ShowDialog();

            }
            else
            {
                DialogResult d = MessageBox.Show("This deductee is deleted. You can't modified this entry.", "CONFIRM26Q", MessageBoxButtons.OKCancel);
            }
        }

        private void btnRevertChange_Click(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem.SubItems[37].Text == "Modified")
            {
                // Column 23 is the column that GetDeducteeData27Q reads as LastPANNo. Copying it
                // back into column 2 restores the previous PAN, and clearing the status takes the
                // row out of the "Modified" state.
                lvDeducteeDetail.FocusedItem.SubItems[2].Text = lvDeducteeDetail.FocusedItem.SubItems[23].Text;
                lvDeducteeDetail.FocusedItem.SubItems[37].Text = "";
                Class_Util.IsEdited = true;
                // The background is reset to the alternating row colour chosen by index parity.
                // Only columns 0–20 and 26–47 are recoloured, so columns 21–25 keep their current
                // colour.
                if (lvDeducteeDetail.FocusedItem.Index % 2 == 0)
                {
                    for (int i = 0; i < 21; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(219, 229, 241);
                    }
                    for (int i = 26; i < 48; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(219, 229, 241);
                    }
                }
                else
                {
                    for (int i = 0; i < 21; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(242, 242, 242);
                    }
                    for (int i = 26; i < 48; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(242, 242, 242);
                    }
                }
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[37].Text == "Original" && Class_Util.ConvertDouble(lvDeducteeDetail.FocusedItem.SubItems[40].Text) > 0)
            {
                DialogResult a = MessageBox.Show("Deleted NCD Deductee(s) of is present for this deductee. Are you sure you want to Revert these chnages?", "CONFIRM26Q", MessageBoxButtons.YesNo);
                if (a == DialogResult.Yes)
                {
                    RemoveNCDos();
                    ReverOriginalDeductee();
                }
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[37].Text == "Original")
            {
                ReverOriginalDeductee();
            }

        }

        private void RemoveNCDos()
        {
            // The rows are walked from the end, so removing a row does not shift the rows still to
            // be visited. Because of the break, at most one row is removed per call, even if
            // several rows match.
            for (int i = (lvDeducteeDetail.Items.Count - 1); i >= 0; i--)
            {
                // A row is linked when its column 43 holds the same text as the focused row's
                // column 40. The focused row must still be focused, which it is because only other
                // rows are removed before the break.
                if (lvDeducteeDetail.FocusedItem.SubItems[40].Text.Trim() == lvDeducteeDetail.Items[i].SubItems[43].Text.Trim())
                {
                    lvDeducteeDetail.Items[i].Remove();
                    break;
                }
            }
        }


        private void CheckTDSDPDeducteeTable()
        {
            // The whole pass runs only when the FFinYear of the first deductor detail converts to
            // a number above 2012. Text that does not convert throws.
            if (Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2012)
            {
                // Each challan whose column 1 is empty takes column 0 of the first deductee whose
                // column 18 equals the challan's serial. A challan with no linked deductee stays
                // empty.
                for (int i = 0; i < lvChallanDetail.Items.Count; i++)
                {
                    if (lvChallanDetail.Items[i].SubItems[1].Text == "")
                    {
                        for (int j = 0; j < lvDeducteeDetail.Items.Count; j++)
                        {
                            if (lvChallanDetail.Items[i].SubItems[0].Text == lvDeducteeDetail.Items[j].SubItems[18].Text)
                            {
                                lvChallanDetail.Items[i].SubItems[1].Text = lvDeducteeDetail.Items[j].SubItems[0].Text;

                                break;
                            }
                        }
                    }
                }
                // Counter for unutilised challan
                int findc = 0;
                // Count for unutilized challan
                for (int i = 0; i < LVUnutilisedChallan.Items.Count; i++)
                {
                    // Column 0 of an unutilised-challan row is read as a 1-based challan serial. A
                    // value of "3" copies column 1 from lvChallanDetail.Items[2]. Non-numeric text
                    // or a serial past the list's end throws.
                    findc = Convert.ToInt32(LVUnutilisedChallan.Items[i].SubItems[0].Text);
                    LVUnutilisedChallan.Items[i].SubItems[1].Text = lvChallanDetail.Items[findc - 1].SubItems[1].Text;
                }
            }
        }

        /// <summary>
        /// Returns false as soon as one challan's BookEntry text is empty. It returns true when
        /// none is empty, including when there are no challans.
        /// </summary>
        private bool CheckBookEntryChallan()
        {
            bool result = true;
            foreach (taxDeduction challan in objClassData.GetChalanDetails())
            {
                if (challan.BookEntry.ToString() == "")
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        public void Validate27(MainPage mp)
        {
            // A new Class_Data is created before the deductee rows are read, because
            // GetDeducteeData27Q fills objClassData.Party and its party list. The returned rData
            // is always empty.
            objMainPage = mp;
            objClassData = new Class_Data();
            GetChallanData27Q("", Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));
            string rData = GetDeducteeData27Q(Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));
            lvDeducteeDetailErrorReports();
            assignDataList();
            Validation_YTDAmount();
            return;
        }

        /// <summary>
        /// Rebuilds the party list from every list row, in row order. Text that will not parse
        /// throws: column 6 goes through Convert.ToDateTime and column 18 through Convert.ToInt32.
        /// A column 14 that will not parse is stored as DateTime.MinValue.
        /// </summary>
        public string GetDeducteeData27Q(int Finyear)
        {
            // The party list is replaced on each call, so running validation again does not add
            // duplicate entries for the same rows.
            objClassData.ObservParty = new List<mstParty>();
            for (int i = 0; i < lvDeducteeDetail.Items.Count; i++)
            {
                // The same Party object is reused for every row, so each flag and the identifier
                // are reset here. This stops one row's state from carrying into the next.
                objClassData.Party.Identifier = "";
                objClassData.Party.IsPANUpdate = 0;
                objClassData.Party.IsUpdate = 0;
                objClassData.Party.IsAddNew = 0;
                objClassData.Party.SectionDetail = lvDeducteeDetail.Items[i].SubItems[0].Text;
                objClassData.Party.DeducteeCode = lvDeducteeDetail.Items[i].SubItems[1].Text;
                objClassData.Party.PANNo = lvDeducteeDetail.Items[i].SubItems[2].Text;
                objClassData.Party.PANREFNO = lvDeducteeDetail.Items[i].SubItems[3].Text;
                objClassData.Party.pname = lvDeducteeDetail.Items[i].SubItems[4].Text;
                objClassData.Party.AmtOfTax = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[5].Text);
                objClassData.Party.DteAmountPaid = Convert.ToDateTime(lvDeducteeDetail.Items[i].SubItems[6].Text);
                objClassData.Party.PaidbyBookEntry = lvDeducteeDetail.Items[i].SubItems[7].Text;
                objClassData.Party.RateOfTax = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[8].Text);
                objClassData.Party.GrossUpIndicator = lvDeducteeDetail.Items[i].SubItems[9].Text;
                // Line27 is filled from column 9, the same cell as GrossUpIndicator.
                objClassData.Party.Line27 = lvDeducteeDetail.Items[i].SubItems[9].Text;
                objClassData.Party.RateAmount = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[10].Text);
                objClassData.Party.SurchargeAmount = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[11].Text);
                objClassData.Party.CessAmount = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[12].Text);
                objClassData.Party.TotalAmountOfTaxDeducted = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[13].Text);
                // Both deduction-date fields come from column 14. An empty cell stores the date
                // converted from "01/01/1900" instead of a parsed value.
                objClassData.Party.DteOfDeduction = lvDeducteeDetail.Items[i].SubItems[14].Text != "" ? Class_Util.ConvertDate(lvDeducteeDetail.Items[i].SubItems[14].Text) : Class_Util.ConvertDate("01/01/1900");
                objClassData.Party.Dateonwhichtaxdeducted = lvDeducteeDetail.Items[i].SubItems[14].Text == "" ? Class_Util.ConvertDate("01/01/1900") : Class_Util.ConvertDate(lvDeducteeDetail.Items[i].SubItems[14].Text);
                objClassData.Party.AmountPaid = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[15].Text);
                objClassData.Party.BankBrCode = lvDeducteeDetail.Items[i].SubItems[16].Text;
                objClassData.Party.ChallanNo = lvDeducteeDetail.Items[i].SubItems[17].Text;
                objClassData.Party.taxdepno = Convert.ToInt32(lvDeducteeDetail.Items[i].SubItems[18].Text);
                objClassData.Party.Reason = lvDeducteeDetail.Items[i].SubItems[19].Text;
                objClassData.Party.CertificateNumber = lvDeducteeDetail.Items[i].SubItems[20].Text;
                objClassData.Party.TDSCODE = lvDeducteeDetail.Items[i].SubItems[27].Text;  //For 27Q
                objClassData.Party.NatureRemittance = lvDeducteeDetail.Items[i].SubItems[28].Text;
                objClassData.Party.AckNoForm15CA = lvDeducteeDetail.Items[i].SubItems[29].Text;
                objClassData.Party.CountryName = lvDeducteeDetail.Items[i].SubItems[30].Text;  //For 27Q
                // An empty column 21 gives zero for both TotalTDS and LastTDS. Otherwise both take
                // the same converted value. Columns 22, 24 and 25 follow the same empty-means-zero
                // rule.
                if (lvDeducteeDetail.Items[i].SubItems[21].Text == "")
                {
                    objClassData.Party.TotalTDS = 0.00M;
                    objClassData.Party.LastTDS = 0.00M;
                }
                else
                {
                    objClassData.Party.TotalTDS = (Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[21].Text));
                    objClassData.Party.LastTDS = (Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[21].Text));
                }
                if (lvDeducteeDetail.Items[i].SubItems[22].Text == "")
                {
                    objClassData.Party.SrNo = 0;
                }
                else
                {
                    // A non-empty column 22 that is not an integer throws here and stops the rest
                    // of the rows.
                    objClassData.Party.SrNo = Convert.ToInt32(lvDeducteeDetail.Items[i].SubItems[22].Text);
                }
                objClassData.Party.LstPartyEmpPANRefNo = lvDeducteeDetail.Items[i].SubItems[33].Text;

                objClassData.Party.LastPANNo = lvDeducteeDetail.Items[i].SubItems[23].Text;
                if (lvDeducteeDetail.Items[i].SubItems[24].Text == "")
                {
                    objClassData.Party.LastAmountPaid = 0.00M;
                }
                else
                {
                    objClassData.Party.LastAmountPaid = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[24].Text);
                }
                if (lvDeducteeDetail.Items[i].SubItems[25].Text == "")
                {
                    objClassData.Party.LastTotalAmountoftax = 0.00M;
                }
                else
                {
                    objClassData.Party.LastTotalAmountoftax = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[25].Text);

                }

                // The status text is also kept as TypeofChange, so the raw value is available
                // besides the flags set below.
                objClassData.Party.TypeofChange = lvDeducteeDetail.Items[i].SubItems[37].Text;
                // "Original" and "Added New" both use identifier O and differ only in their update
                // flags. "Modified" uses P. Any other text leaves the identifier empty.
                if (lvDeducteeDetail.Items[i].SubItems[37].Text == "Original")
                {
                    objClassData.Party.Identifier = "O";
                    objClassData.Party.IsUpdate = 1;
                }
                else if (lvDeducteeDetail.Items[i].SubItems[37].Text == "Added New")
                {
                    objClassData.Party.Identifier = "O";
                    objClassData.Party.IsAddNew = 1;
                }
                else if (lvDeducteeDetail.Items[i].SubItems[37].Text == "Modified")
                {
                    objClassData.Party.Identifier = "P";
                    objClassData.Party.IsPANUpdate = 1;
                }
                // Column 43 becomes BaseIndexDD, and this is the key btnDeleteDeductee_Click uses
                // to find the party. AddParty is called once per row, after every field is set.
                objClassData.Party.BaseIndexDD = Class_Util.ConvertInt(lvDeducteeDetail.Items[i].SubItems[43].Text);
                objClassData.AddParty();
            }
            return "";
        }

        /// <summary>
        /// Returns true when any party whose taxdepno equals serialnum has IsUpdate, IsAddNew or
        /// IsDelete equal to 1. It returns false when no party matches. The int taxdepno is widened
        /// to decimal for the comparison, so 3 matches 3.0M. The loop does not stop early, but the
        /// result is the same.
        /// </summary>
        public bool CheckAddModifyDeductee(decimal serialnum, BLL.Class_Data pCData_verify)
        {

            bool retch = false;
            foreach (mstParty aParty in pCData_verify.GetParty().Where(c => c.taxdepno == serialnum))
            {
                if (aParty.IsUpdate == 1)
                {
                    retch = true;
                }
                else if (aParty.IsAddNew == 1)
                {
                    retch = true;
                }
                else if (aParty.IsDelete == 1)
                {
                    retch = true;
                }

            }

            return retch;
        }
    }

}
