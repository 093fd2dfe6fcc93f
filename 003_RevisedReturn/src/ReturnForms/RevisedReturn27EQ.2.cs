using System;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using System.Collections.Generic;
using RevisedReturn.ReturnForms.CalculationForm;
using Microsoft.Office.Interop.Excel;
using Font = System.Drawing.Font;
using Excel = Microsoft.Office.Interop.Excel;
using RevisedReturn.ReturnForms.Return27EQ;
using RevisedReturn.ReturnForms.Return26;
using Ionic.Zip;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27EQ : System.Windows.Forms.Form
    {
        void lvChallanDetail_MenuItem_Delete_Click(object sender, EventArgs e)
        {
            // Only challan rows whose change type (column 32) is "Add New" can be removed; rows
            // already filed in the earlier statement must stay in the revised return.
            if (lvChallanDetail.FocusedItem.SubItems[32].Text == "Add New")
            {
                DialogResult dr = MessageBox.Show("Are You Sure To Delete This Record??", "Warning", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    lvChallanDetail.FocusedItem.Remove();
                    DialogResult drMsgforsuccesful = MessageBox.Show("Records Deleted Successfully", "Information", MessageBoxButtons.OK);
                    // Renumber the serial column so serials stay 1..n with no gaps. For example,
                    // deleting row 2 of 4 leaves serials 1, 2, 3. SetSectionForUpdate matches this
                    // serial against collectee column 19, so renumbering changes which collectee
                    // rows a challan pairs with.
                    for (int i = 0; i < lvChallanDetail.Items.Count; i++)
                    {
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
            // A new dialog is built on every click. start and start1 run before ShowDialog so the
            // dialog has its data and the collectee grid before it is displayed.
            c23cfd95599344ac308857ef42a7e574c = new AddNewDeductee27EQ();
            c23cfd95599344ac308857ef42a7e574c.start(c25fa1a62ad6cc0fc13857e4bc3b901ab, c3872f61849244e6cb5c143b2f27efd93);
            c23cfd95599344ac308857ef42a7e574c.start1(ref lvCollecteeDetails,this);
            DialogResult dr = c23cfd95599344ac308857ef42a7e574c.ShowDialog();
        }

        void lvCollecteeDetails_Edit_Click(object sender, EventArgs e)
        {
            // Lower Deduction rows that are filed ("Update") or untouched (blank) need an explicit
            // OK first. The editor is then told the reason through strReason before it is shown.
            if (lvCollecteeDetails.FocusedItem.SubItems[20].Text.Trim() == "Lower Deduction" && (lvCollecteeDetails.FocusedItem.SubItems[28].Text.Trim() == "Update" || lvCollecteeDetails.FocusedItem.SubItems[28].Text.Trim() == ""))
            {
                DialogResult drlowerdeduction = MessageBox.Show("Cannot Update Records Of Lower Deduction As Urgent Demand Is Colleceted From Deductor", "Confirmation", MessageBoxButtons.OKCancel);
                if (drlowerdeduction == DialogResult.OK)
                {
                    c5058bb1c29c4b7015277c2b268fabb02 = new EditDeducteeDetail27EQ();
                    c5058bb1c29c4b7015277c2b268fabb02.start(c25fa1a62ad6cc0fc13857e4bc3b901ab, c3872f61849244e6cb5c143b2f27efd93);
                    c5058bb1c29c4b7015277c2b268fabb02.start1(ref lvCollecteeDetails,this);
                    c5058bb1c29c4b7015277c2b268fabb02.strReason = "Lower Deduction";                    
                    DialogResult dr = c5058bb1c29c4b7015277c2b268fabb02.ShowDialog();
                }
            }
            else if (lvCollecteeDetails.FocusedItem.SubItems[28].Text.Trim() != "Add New")
            {
                c5058bb1c29c4b7015277c2b268fabb02 = new EditDeducteeDetail27EQ();
                c5058bb1c29c4b7015277c2b268fabb02.start(c25fa1a62ad6cc0fc13857e4bc3b901ab, c3872f61849244e6cb5c143b2f27efd93);
                c5058bb1c29c4b7015277c2b268fabb02.start1(ref lvCollecteeDetails, this);
                DialogResult dr = c5058bb1c29c4b7015277c2b268fabb02.ShowDialog();
            }
            else
            {
                DialogResult drMsgforupdaterecord = MessageBox.Show("You Cannot Update This Record As It Belongs To Earlier Year(EQ)", "Warning", MessageBoxButtons.OKCancel);            
            }

        }

        void lvCollecteeDetails_Delete_Click(object sender, EventArgs e)
        {
            // Collectee rows read their change type from column 30 here, while edit and PAN checks
            // read column 28. Only rows marked "Add New" in column 30 can be deleted.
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
            // The validated flag (column 27) is checked first, so a validated row is blocked
            // whatever its change type.
            if (lvCollecteeDetails.FocusedItem.SubItems[27].Text == "Yes")
            {
                DialogResult drMsgforvalidtion = MessageBox.Show("This Record Is Already Validated.Can Not Change The PAN", "Warning");
            }
            else if (lvCollecteeDetails.FocusedItem.SubItems[28].Text == "Add New")
            {
                DialogResult drMsgforeditpan = MessageBox.Show("You Can Not Edit This Record Coz Its Challan Has Been Deleted in EQ");
            }
            else if (lvCollecteeDetails.FocusedItem.SubItems[28].Text != "Update")
            {
                cab8f544320a0df65fa4a8e89c946380d = new EditPAN();
                cab8f544320a0df65fa4a8e89c946380d.start(c25fa1a62ad6cc0fc13857e4bc3b901ab);
                // The caller name passed here tells the PAN dialog which grid layout it is
                // editing.
                cab8f544320a0df65fa4a8e89c946380d.start1(ref lvCollecteeDetails, "EditDeducteeDetail27EQ");
                DialogResult dr = cab8f544320a0df65fa4a8e89c946380d.ShowDialog();
            }
            else
            {
                DialogResult drMsgforpanvalidation = MessageBox.Show("You Can Edit the PAN for Add New Records Only", "Warning", MessageBoxButtons.OKCancel);
            }
        }

        void SetSectionForUpdate()
        {
            // Section back-filling applies only to financial years after 2012; earlier years leave
            // columns 1 and 25 as they are.
            if (Convert.ToInt32(Class_Data.ObservDeductordetails[0].FFinYear) > 2012)
            {
                int i;
                for (i = 0; i < lvChallanDetail.Items.Count; i++)
                {
                    // A challan with no collectee serial (column 1) takes both the serial and the
                    // section from the first collectee whose column 19 equals the challan serial.
                    // The break keeps the first match. With no match, both columns stay empty.
                    if (lvChallanDetail.Items[i].SubItems[1].Text == "")
                    {
                        for (int j = 0; j < lvCollecteeDetails.Items.Count; j++)
                        {
                            if (lvChallanDetail.Items[i].SubItems[0].Text == lvCollecteeDetails.Items[j].SubItems[19].Text)
                            {
                                lvChallanDetail.Items[i].SubItems[1].Text = lvCollecteeDetails.Items[j].SubItems[0].Text;
                                lvChallanDetail.Items[i].SubItems[25].Text = lvCollecteeDetails.Items[j].SubItems[29].Text;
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
            // The form is kept in a field so later validation steps can report back to it.
            c90f7365f0cb9b7f9b1218d752169bf47 = mp;
            // A fresh Class_Data on every run drops the lists built by any earlier validation.
            c0d84518551fa9cbb436d6f27e4a052c5 = new Class_Data();
            //1 . To get the challan data from the form & send to new Class_Data
            string strValidate_ChallanDetails = GetChallanData27EQ("", Convert.ToInt32(Class_Data.ObservDeductordetails[0].FFinYear));
            
            //2 . Validate Deductee Details & put the data into list  
            string strValidate_DeducteeDetails = GetDeducteeData27EQ(Convert.ToInt32(Class_Data.ObservDeductordetails[0].FFinYear));

            //3.  PAN should not repeat (has to be perfomed at the Form end itself)
            Validate_PAN();

            //4 . Final Check: All challan data must match all the deductees being associated
            Validate_ChallanData_With_DeducteeDetails_EQ();

            //5. Validate UPLOAD data with EQ DATA
            Validate_ChallanNoAndBalanceAmt_BetweenUploadAndFinalList();
        }
        public string GetChallanData27EQ(string strType, int Finyear)
        {

            // Start an empty challan list so repeated calls do not append rows twice.
            c0d84518551fa9cbb436d6f27e4a052c5.ObservChalanDetails = new List<taxDeduction>();

            for (int i = 0; i < lvChallanDetail.Items.Count; i++)
            {
                // Convert throws FormatException on empty or non-numeric text, so the serial and
                // the amount columns 2 to 8 must hold numbers.
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SerialNo = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[0].Text);
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TaxSection = lvChallanDetail.Items[i].SubItems[25].Text;
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.RateAmount = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[2].Text);

                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SurchargeAmount = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[3].Text);
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.CessAmount = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[4].Text);
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.InterestAmt = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[5].Text);
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[6].Text);
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Latefee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[7].Text);
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[8].Text);
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OthChqno = lvChallanDetail.Items[i].SubItems[9].Text;

                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BranchCode = lvChallanDetail.Items[i].SubItems[10].Text;
                // The payment date must parse as a date in the current culture, or Convert throws.
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.dateOfPayment = Convert.ToDateTime(lvChallanDetail.Items[i].SubItems[11].Text);
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BookEntry = lvChallanDetail.Items[i].SubItems[12].Text;
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BranchChallanNo = lvChallanDetail.Items[i].SubItems[13].Text;
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.VoucherNo = lvChallanDetail.Items[i].SubItems[14].Text;
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Remarks = lvChallanDetail.Items[i].SubItems[15].Text;
                // Only this column is trimmed before the empty check. The other optional columns
                // count as empty only when the text is exactly "", so a space would reach Convert
                // and throw.
                if (lvChallanDetail.Items[i].SubItems[34].Text.Trim() == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.ExptDeducteeSrNo = 0;
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[34].Text);
                }
                // The minor head is read only for years after 2012; earlier years always get 0.
                if (Finyear > 2012)
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.MinorHead = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[16].Text);
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.MinorHead = 0;
                }
                // Empty optional totals in columns 17 to 24 and 26 become 0 instead of failing
                // conversion.
                if (lvChallanDetail.Items[i].SubItems[17].Text == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.NoofDeductee = 0;
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.NoofDeductee = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[17].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[18].Text == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalAmountofDeductee = 0;
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[18].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[19].Text == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SurchargeofDeductee = 0;
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[19].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[20].Text == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.EducationCessofDeductee = 0;
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[20].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[21].Text == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IntrestAmountofDeductee = 0;
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[21].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[22].Text == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OtherAmountofDeductee = 0;
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[22].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[23].Text == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[23].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[24].Text == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[24].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[26].Text == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastTotalTDSDeposit = 0;
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[26].Text);
                }
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastBranchCode = lvChallanDetail.Items[i].SubItems[27].Text;
                // When no earlier deposit date is recorded, the payment date from column 11 is
                // used.
                if (lvChallanDetail.Items[i].SubItems[28].Text == "")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetail.Items[i].SubItems[11].Text);
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetail.Items[i].SubItems[28].Text);
                }
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastVoucherNo = lvChallanDetail.Items[i].SubItems[29].Text;
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(lvChallanDetail.Items[i].SubItems[31].Text);
                c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TypeofChange = lvChallanDetail.Items[i].SubItems[32].Text;
                // "Update" maps to identifier "Upd" with IsUpdate 1, and "Add New" maps to "Add"
                // with IsAddNew 1. A blank type clears the identifier and both flags.
                if (lvChallanDetail.Items[i].SubItems[32].Text != "")
                {
                    if (lvChallanDetail.Items[i].SubItems[32].Text == "Update")
                    {
                        c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Identifier = "Upd";
                        c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IsUpdate = 1;
                    }
                    else if (lvChallanDetail.Items[i].SubItems[32].Text == "Add New")
                    {
                        c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Identifier = "Add";
                        c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IsAddNew = 1;

                    }
                }
                else
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IsUpdate = 0;
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Identifier = "";
                    c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IsAddNew = 0;
                }
                // Add the row only after every field above has been set for it.
                c0d84518551fa9cbb436d6f27e4a052c5.AddChalanDetails();
            }
            return "";
        }
        /// <summary>
        /// Returns false as soon as any challan has book entry "N"; an empty challan list returns
        /// true.
        /// </summary>
        private bool Validate_PANEq()
        {
            bool success = true;
            IEnumerable<taxDeduction> chl = c0d84518551fa9cbb436d6f27e4a052c5.GetChalanDetails();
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
