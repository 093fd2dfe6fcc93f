/*
 * Part of the form for revising a 27EQ return: context-menu handlers on the challan and collectee
 * list views allow or refuse delete, edit and PAN edit according to each row's change-type column,
 * and open dialogs that receive the collectee list view by ref. SetSectionForUpdate links each
 * challan to a collectee whose column 19 holds the challan's serial and fills the challan's blank
 * columns from it. Validate27EQ runs the checks in a fixed order: it first builds a new
 * objClass_Data2 from the challan rows, which Validate_PANEq later reads. All of this depends on
 * fixed sub-item positions, so inserting or reordering list-view columns would break every index
 * used here.
 */
using System;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using System.Collections.Generic;
using Font = System.Drawing.Font;
using RevisedReturn.ReturnForms.Return27EQ;
using Ionic.Zip;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27EQ : System.Windows.Forms.Form
    {
        void lvChallanDetail_MenuItem_Delete_Click(object sender, EventArgs e)
        {
            // Column 32 of a challan row holds its change type, and only rows typed "Add New" may
            // be removed; a blank or "Update" row reaches the refusal message instead.
            if (lvChallanDetail.FocusedItem.SubItems[32].Text == "Add New")
            {
                DialogResult dr = MessageBox.Show("Are You Sure To Delete This Record??", "Warning", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    lvChallanDetail.FocusedItem.Remove();
                    DialogResult drMsgforsuccesful = MessageBox.Show("Records Deleted Successfully", "Information", MessageBoxButtons.OK);
                    // Renumber the serial column so serials stay 1..n with no gaps. For example,
                    // deleting row 2 of 4 leaves serials 1, 2, 3. SetSectionForUpdate matches this
                    // serial against collectee column 19, so collectee links are moved to the new
                    // serial as each challan is renumbered.
                    for (int i = 0; i < lvChallanDetail.Items.Count; i++)
                    {
                        // The current serial is read from SubItems[0] before the next line
                        // overwrites it, so this call has to stay first or the collectee links
                        // would be looked up under the new serial rather than the old one.
                        Class_Util.MoveChallanLinks(lvCollecteeDetails, 19, lvChallanDetail.Items[i].SubItems[0].Text, (i + 1).ToString());
                        lvChallanDetail.Items[i].SubItems[0].Text = (i + 1).ToString();
                    }
                }
            }
            else
            {
                DialogResult drMsgforunsuccesful = MessageBox.Show("You Cannot Delete This Record As It Belongs To Earlier Year EQ", "Information", MessageBoxButtons.OK);
                //Already Filed for earlier year: Check if this record  is Add New or Update Record  
            }
        }

        void lvCollecteeDetails_AddNew_Click(object sender, EventArgs e)
        {
            // A fresh dialog is made on each click, and start runs before start1 so the dialog has
            // its helper and data objects before it is given the collectee list view and this
            // form.
            AddNewDeductee27EQ = new AddNewDeductee27EQ();
            AddNewDeductee27EQ.start(objClsMethods, objClass_Data);
            AddNewDeductee27EQ.start1(ref lvCollecteeDetails,this);
            DialogResult dr = AddNewDeductee27EQ.ShowDialog();
        }

        void lvCollecteeDetails_Edit_Click(object sender, EventArgs e)
        {
            // Column 20 is the deduction reason and column 30 the change type; a "Lower Deduction"
            // row that is already filed ("Update" or blank) only opens after the user confirms the
            // warning with OK.
            if (lvCollecteeDetails.FocusedItem.SubItems[20].Text.Trim() == "Lower Deduction" && (lvCollecteeDetails.FocusedItem.SubItems[30].Text.Trim() == "Update" || lvCollecteeDetails.FocusedItem.SubItems[30].Text.Trim() == ""))
            {
                DialogResult drlowerdeduction = MessageBox.Show("Cannot Update Records Of Lower Deduction As Urgent Demand Is Colleceted From Deductor", "Confirmation", MessageBoxButtons.OKCancel);
                if (drlowerdeduction == DialogResult.OK)
                {
                    EditDeducteeDetail27EQ = new EditDeducteeDetail27EQ();
                    EditDeducteeDetail27EQ.start(objClsMethods, objClass_Data);
                    EditDeducteeDetail27EQ.start1(ref lvCollecteeDetails,this);
                    // strReason is set after start1 and before ShowDialog, so the dialog knows
                    // about the lower-deduction case when it opens.
                    EditDeducteeDetail27EQ.strReason = "Lower Deduction";                    
                    DialogResult dr = EditDeducteeDetail27EQ.ShowDialog();
                }
            }
            else if (lvCollecteeDetails.FocusedItem.SubItems[30].Text.Trim() != "Add New")
            {
                EditDeducteeDetail27EQ = new EditDeducteeDetail27EQ();
                EditDeducteeDetail27EQ.start(objClsMethods, objClass_Data);
                EditDeducteeDetail27EQ.start1(ref lvCollecteeDetails, this);
                DialogResult dr = EditDeducteeDetail27EQ.ShowDialog();
            }
            else
            {
                // Only rows typed "Add New" reach this branch, so the editor is never opened for
                // them.
                DialogResult drMsgforupdaterecord = MessageBox.Show("You Cannot Update This Record As It Belongs To Earlier Year(EQ)", "Warning", MessageBoxButtons.OKCancel);            
            }

        }

        void lvCollecteeDetails_Delete_Click(object sender, EventArgs e)
        {
            // Only rows marked "Add New" in column 30, the change type, can be deleted.
            if (lvCollecteeDetails.FocusedItem.SubItems[30].Text == "Add New")
            {
                DialogResult dr = MessageBox.Show("Are You Sure To Delete This Record??", "Warning", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    lvCollecteeDetails.FocusedItem.Remove();
                    MessageBox.Show("Records Deleted Successfully", "Information", MessageBoxButtons.OK);
                }
            }
            else
            {
                DialogResult drMsgforunsuccesful = MessageBox.Show("You Cannot Delete This Record As This Record Already Filed For EQ", "Information", MessageBoxButtons.OK);
            }
        }

        void lvCollecteeDetails_EditPAN_Click(object sender, EventArgs e)
        {
            // The checks run in order, so a row marked "Yes" in column 27 is refused before its
            // change type is looked at.
            if (lvCollecteeDetails.FocusedItem.SubItems[27].Text == "Yes")
            {
                DialogResult drMsgforvalidtion = MessageBox.Show("This Record Is Already Validated.Can Not Change The PAN", "Warning");
            }
            else if (lvCollecteeDetails.FocusedItem.SubItems[30].Text == "Add New")
            {
                DialogResult drMsgforeditpan = MessageBox.Show("You Can Not Edit This Record Coz Its Challan Has Been Deleted in EQ");
            }
            else if (lvCollecteeDetails.FocusedItem.SubItems[30].Text != "Update")
            {
                EditPAN = new Return26.EditPAN();
                EditPAN.start(objClsMethods);
                // The string names the calling dialog to EditPAN; what EditPAN does with it is
                // decided inside that class.
                EditPAN.start1(ref lvCollecteeDetails, "EditDeducteeDetail27EQ");
                DialogResult dr = EditPAN.ShowDialog();
            }
            else
            {
                DialogResult drMsgforpanvalidation = MessageBox.Show("You Can Edit the PAN for Add New Records Only", "Warning", MessageBoxButtons.OKCancel);
            }
        }

        void SetSectionForUpdate()
        {
            // The financial year comes from the first deductor record and is parsed as an integer,
            // so a year of 2012 or earlier leaves every challan row as it is.
            if (Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2012)
            {
                int i;
                for (i = 0; i < lvChallanDetail.Items.Count; i++)
                {
                    // A challan with an empty column 1 gets both column 1 and column 25 from its
                    // collectee; one that already has column 1 gets only a missing column 25. Rows
                    // with both filled are skipped.
                    if (lvChallanDetail.Items[i].SubItems[1].Text == "")
                    {
                        for (int j = 0; j < lvCollecteeDetails.Items.Count; j++)
                        {
                            // The link is challan column 0 (serial) equal to collectee column 19.
                            // For example, challan serial "3" takes collectee column 0 into column
                            // 1 and collectee column 29 into column 25 from the first collectee
                            // whose column 19 is "3".
                            if (lvChallanDetail.Items[i].SubItems[0].Text == lvCollecteeDetails.Items[j].SubItems[19].Text)
                            {
                                lvChallanDetail.Items[i].SubItems[1].Text = lvCollecteeDetails.Items[j].SubItems[0].Text;
                                lvChallanDetail.Items[i].SubItems[25].Text = lvCollecteeDetails.Items[j].SubItems[29].Text;
                                // break keeps the first matching collectee; a challan with no
                                // matching collectee keeps its blank columns.
                                break;
                            }
                        }
                    }
                    else if (lvChallanDetail.Items[i].SubItems[25].Text == "")
                    {
                        for (int j = 0; j < lvCollecteeDetails.Items.Count; j++)
                        {
                            if (lvChallanDetail.Items[i].SubItems[0].Text == lvCollecteeDetails.Items[j].SubItems[19].Text)
                            {
                                lvChallanDetail.Items[i].SubItems[25].Text = lvCollecteeDetails.Items[j].SubItems[29].Text;
                                break;
                            }
                        }
                    }
                }
            }
        } 

        //Validation started from here
        public void Validate27EQ(MainPage mp)
        {
            // The caller's MainPage is kept in a field, and objClass_Data2 is replaced on each run
            // so challans from an earlier validation are not carried over.
            MainPage1 = mp;
            objClass_Data2 = new Class_Data();
            //1 . To get the challan data from the form & send to new Class_Data
            string strValidate_ChallanDetails = GetChallanData27EQ("", Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));
            
            //2 . Validate Deductee Details & put the data into list  
            string strValidate_DeducteeDetails = GetDeducteeData27EQ(Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));

            //3.  PAN should not repeat (has to be perfomed at the Form end itself)
            PanCountMessageBox();

            //4 . Final Check: All challan data must match all the deductees being associated
            validationOf27EQ();

            //5. Validate UPLOAD data with EQ DATA
            Generatebutton_Click();
        }
        public string GetChallanData27EQ(string strType, int Finyear)
        {

            // Resetting the list means each call rebuilds the challan data from the list view
            // instead of appending to earlier results.
            objClass_Data2.ObservChalanDetails = new List<taxDeduction>();

            // Each row fills the fields of objClass_Data2.ChalanDetails and is then added by
            // AddChalanDetails, so every assignment below must come before that call.
            for (int i = 0; i < lvChallanDetail.Items.Count; i++)
            {
                objClass_Data2.ChalanDetails.SerialNo = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[0].Text);
                // Column 25 is the section that SetSectionForUpdate fills from the linked
                // collectee.
                objClass_Data2.ChalanDetails.TaxSection = lvChallanDetail.Items[i].SubItems[25].Text;
                // Columns 2 to 8 go through Convert.ToDecimal with no blank check, so a
                // non-numeric or empty cell throws a FormatException and ends the run; columns 17
                // to 24 and 26 below are checked for blanks first.
                objClass_Data2.ChalanDetails.RateAmount = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[2].Text);

                objClass_Data2.ChalanDetails.SurchargeAmount = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[3].Text);
                objClass_Data2.ChalanDetails.CessAmount = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[4].Text);
                objClass_Data2.ChalanDetails.InterestAmt = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[5].Text);
                objClass_Data2.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[6].Text);
                objClass_Data2.ChalanDetails.Latefee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[7].Text);
                objClass_Data2.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[8].Text);
                objClass_Data2.ChalanDetails.OthChqno = lvChallanDetail.Items[i].SubItems[9].Text;

                objClass_Data2.ChalanDetails.BranchCode = lvChallanDetail.Items[i].SubItems[10].Text;
                // Convert.ToDateTime parses with the current culture, so a date in another format
                // throws a FormatException.
                objClass_Data2.ChalanDetails.dateOfPayment = Convert.ToDateTime(lvChallanDetail.Items[i].SubItems[11].Text);
                objClass_Data2.ChalanDetails.BookEntry = lvChallanDetail.Items[i].SubItems[12].Text;
                objClass_Data2.ChalanDetails.BranchChallanNo = lvChallanDetail.Items[i].SubItems[13].Text;
                objClass_Data2.ChalanDetails.VoucherNo = lvChallanDetail.Items[i].SubItems[14].Text;
                objClass_Data2.ChalanDetails.Remarks = lvChallanDetail.Items[i].SubItems[15].Text;
                // A blank column 34, or one holding only spaces because it is trimmed, becomes 0
                // instead of being parsed.
                if (lvChallanDetail.Items[i].SubItems[34].Text.Trim() == "")
                {
                    objClass_Data2.ChalanDetails.ExptDeducteeSrNo = 0;
                }
                else
                {
                    objClass_Data2.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[34].Text);
                }
                // The minor head in column 16 is parsed only for years after 2012; for earlier
                // years it is set to 0 and column 16 is not read.
                if (Finyear > 2012)
                {
                    objClass_Data2.ChalanDetails.MinorHead = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[16].Text);
                }
                else
                {
                    objClass_Data2.ChalanDetails.MinorHead = 0;
                }
                // Columns 17 to 24 are the deductee totals for the challan; an exactly empty cell
                // becomes 0, but a cell holding only spaces is still parsed and throws.
                if (lvChallanDetail.Items[i].SubItems[17].Text == "")
                {
                    objClass_Data2.ChalanDetails.NoofDeductee = 0;
                }
                else
                {
                    objClass_Data2.ChalanDetails.NoofDeductee = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[17].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[18].Text == "")
                {
                    objClass_Data2.ChalanDetails.TotalAmountofDeductee = 0;
                }
                else
                {
                    objClass_Data2.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[18].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[19].Text == "")
                {
                    objClass_Data2.ChalanDetails.SurchargeofDeductee = 0;
                }
                else
                {
                    objClass_Data2.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[19].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[20].Text == "")
                {
                    objClass_Data2.ChalanDetails.EducationCessofDeductee = 0;
                }
                else
                {
                    objClass_Data2.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[20].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[21].Text == "")
                {
                    objClass_Data2.ChalanDetails.IntrestAmountofDeductee = 0;
                }
                else
                {
                    objClass_Data2.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[21].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[22].Text == "")
                {
                    objClass_Data2.ChalanDetails.OtherAmountofDeductee = 0;
                }
                else
                {
                    objClass_Data2.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[22].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[23].Text == "")
                {
                    objClass_Data2.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                }
                else
                {
                    objClass_Data2.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[23].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[24].Text == "")
                {
                    objClass_Data2.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                }
                else
                {
                    objClass_Data2.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[24].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[26].Text == "")
                {
                    objClass_Data2.ChalanDetails.LastTotalTDSDeposit = 0;
                }
                else
                {
                    objClass_Data2.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[26].Text);
                }
                objClass_Data2.ChalanDetails.LastBranchCode = lvChallanDetail.Items[i].SubItems[27].Text;
                // An empty column 28 falls back to the payment date in column 11, so this field
                // always gets a date when column 11 parses.
                if (lvChallanDetail.Items[i].SubItems[28].Text == "")
                {
                    objClass_Data2.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetail.Items[i].SubItems[11].Text);
                }
                else
                {
                    objClass_Data2.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetail.Items[i].SubItems[28].Text);
                }
                objClass_Data2.ChalanDetails.LastVoucherNo = lvChallanDetail.Items[i].SubItems[29].Text;
                // Column 31 goes through Class_Util.ConvertDecimal rather than Convert.ToDecimal,
                // so blank handling for this value is left to that helper.
                objClass_Data2.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(lvChallanDetail.Items[i].SubItems[31].Text);
                objClass_Data2.ChalanDetails.TypeofChange = lvChallanDetail.Items[i].SubItems[32].Text;
                // "Update" maps to Identifier "Upd" with IsUpdate 1, "Add New" to "Add" with
                // IsAddNew 1, and a blank type clears all three; any other non-empty text assigns
                // none of the three here.
                if (lvChallanDetail.Items[i].SubItems[32].Text != "")
                {
                    if (lvChallanDetail.Items[i].SubItems[32].Text == "Update")
                    {
                        objClass_Data2.ChalanDetails.Identifier = "Upd";
                        objClass_Data2.ChalanDetails.IsUpdate = 1;
                        objClass_Data2.ChalanDetails.IsAddNew = 0;
                    }
                    else if (lvChallanDetail.Items[i].SubItems[32].Text == "Add New")
                    {
                        objClass_Data2.ChalanDetails.Identifier = "Add";
                        objClass_Data2.ChalanDetails.IsAddNew = 1;
                        objClass_Data2.ChalanDetails.IsUpdate = 0;

                    }
                }
                else
                {
                    objClass_Data2.ChalanDetails.IsUpdate = 0;
                    objClass_Data2.ChalanDetails.Identifier = "";
                    objClass_Data2.ChalanDetails.IsAddNew = 0;
                }
                objClass_Data2.AddChalanDetails();
            }
            // The result is always an empty string; the collected data is left in objClass_Data2
            // instead.
            return "";
        }
        private bool Validate_PANEq()
        {
            // Starts true so an empty challan list passes; the first challan with BookEntry "N"
            // makes the result false and stops the loop.
            bool success = true;
            IEnumerable<taxDeduction> chl = objClass_Data2.GetChalanDetails();
            foreach (taxDeduction chk in chl)
                if (chk.BookEntry.ToString() == "N")
                {
                    success = false;
                    break;
                }
            return success;
        }
    }
}
