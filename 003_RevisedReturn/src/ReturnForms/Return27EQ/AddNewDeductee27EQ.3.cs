using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DALC;
using RevisedReturn.BLL;
using RevisedReturn.Other; 

namespace RevisedReturn.ReturnForms.Return27EQ
{
    public partial class AddNewDeductee27EQ : Form
    {
        #region "Y4"
        private void cmbCollectees_SelectedIndexChanged(object sender, EventArgs e)
        {
            taxDeduction objChallanDetails = null;
            double AvlbSerialNumberChallan = 0;
            double ChallanSlNumberTaken = 0;
            btnPAN.Enabled = true;
            try
            {
                // Relies on serialNumberChallan being built by GetChallanSerialData in the same
                // order as the combo items; the label shows the available amount for the chosen
                // challan, e.g. 1500 becomes "1500.00".
                lblAvlbSlChalan.Text = serialNumberChallan[cmbCollectees.SelectedIndex].ToString("0.00");
                // SingleOrDefault throws if two challans share a serial number, and gives null for
                // the placeholder row (serial 0), which makes the next line throw; both cases end
                // in the catch below and are only logged.
                objChallanDetails = lstTaxDeduction.Where(p => p.SerialNo == Convert.ToInt32(cmbCollectees.SelectedValue)).SingleOrDefault();

                // A challan with a branch challan number shows that number; otherwise the voucher
                // number is shown, as for book-entry deposits.
                if (objChallanDetails.BranchChallanNo.ToString() != "")
                {
                    txtChallanNo.Text = objChallanDetails.BranchChallanNo;
                }
                else
                {
                    txtChallanNo.Text = objChallanDetails.VoucherNo;
                }

                txtBranChCode.Text = objChallanDetails.BranchCode;

                txtAvlbleAmt.Text = objChallanDetails.TotalTaxAmt.ToString("0.00");
                dtpPaymtDate.Value = objChallanDetails.dateOfPayment;
                // A zero deposit with a remark chosen keeps the collectee button enabled even when
                // the challan has nothing left.
                if (Class_Util.ConvertDouble(txtAmtDeposi.Text) == 0 && cmbRemarks.SelectedValue.ToString() != "")
                {
                    btnPAN.Enabled = true;
                }
                else if ((lblAvlbSlChalan.Text == "0.00") && (Class_Util.ConvertDouble(cmbCollectees.SelectedValue.ToString()) != 0))
                {
                     DialogResult result = MessageBox.Show("No More Amount is Available . Remove Or Update/Modify Deductee");
                    btnPAN.Enabled = false;
                }
                


            }
            catch (Exception ComboException)
            {
                Class_Util.CreateLog(ref ComboException, RevisedReturn.Other.cls_Constants.strLogFile, "While Saving the data in 26QA");
            }

        

        }

        #endregion

        #region "Y5"
        /// <summary>
        /// Rebuilds objClassData from the parent form's challan list, one taxDeduction per row,
        /// read by fixed subitem positions; any change to the parent's column order must be made
        /// here too. It always returns an empty string.
        /// </summary>
        public string GetChallanData27EQ()
        {
            objClassData = new Class_Data();
            objClassData.ObservChalanDetails = new List<taxDeduction>();

            for (int i = 0; i < refForm.lvChallanDetail.Items.Count; i++)
            {
                // Convert.ToInt32, ToDecimal and ToDateTime throw on blank or malformed text here,
                // and there is no catch, so one bad cell stops the whole load.
                objClassData.ChalanDetails.SerialNo = Convert.ToInt32(refForm.lvChallanDetail.Items[i].SubItems[0].Text);
                objClassData.ChalanDetails.TaxSection = refForm.lvChallanDetail.Items[i].SubItems[25].Text;
                objClassData.ChalanDetails.RateAmount = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[2].Text);
                objClassData.ChalanDetails.SurchargeAmount = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[3].Text);
                objClassData.ChalanDetails.CessAmount = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[4].Text);
                objClassData.ChalanDetails.InterestAmt = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[5].Text);
                objClassData.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[6].Text);
                objClassData.ChalanDetails.Latefee = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[7].Text);
                objClassData.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[8].Text);
                objClassData.ChalanDetails.OthChqno = refForm.lvChallanDetail.Items[i].SubItems[9].Text;
                objClassData.ChalanDetails.BranchCode = refForm.lvChallanDetail.Items[i].SubItems[10].Text;
                objClassData.ChalanDetails.dateOfPayment = Convert.ToDateTime(refForm.lvChallanDetail.Items[i].SubItems[11].Text);
                objClassData.ChalanDetails.BookEntry = refForm.lvChallanDetail.Items[i].SubItems[12].Text;
                objClassData.ChalanDetails.BranchChallanNo = refForm.lvChallanDetail.Items[i].SubItems[13].Text;
                objClassData.ChalanDetails.VoucherNo = refForm.lvChallanDetail.Items[i].SubItems[14].Text;
                objClassData.ChalanDetails.Remarks = refForm.lvChallanDetail.Items[i].SubItems[15].Text;

                // The optional columns below map blank text to 0 so rows that have not yet been
                // verified can still load.
                if (refForm.lvChallanDetail.Items[i].SubItems[34].Text.Trim() == "")
                {
                    objClassData.ChalanDetails.ExptDeducteeSrNo = 0;
                }
                else
                {
                    objClassData.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(refForm.lvChallanDetail.Items[i].SubItems[34].Text);
                }
                //*******Data After Verification starts*********
                if (refForm.lvChallanDetail.Items[i].SubItems[17].Text == "")
                {
                    objClassData.ChalanDetails.NoofDeductee = 0;
                }
                else
                {
                    objClassData.ChalanDetails.NoofDeductee = Convert.ToInt32(refForm.lvChallanDetail.Items[i].SubItems[17].Text);
                }

                if (refForm.lvChallanDetail.Items[i].SubItems[18].Text == "")
                {
                    objClassData.ChalanDetails.TotalAmountofDeductee = 0;
                }
                else
                {
                    objClassData.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[18].Text);
                }

                if (refForm.lvChallanDetail.Items[i].SubItems[19].Text == "")
                {
                    objClassData.ChalanDetails.SurchargeofDeductee = 0;
                }
                else
                {
                    objClassData.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[19].Text);
                }

                if (refForm.lvChallanDetail.Items[i].SubItems[20].Text == "")
                {
                    objClassData.ChalanDetails.EducationCessofDeductee = 0;
                }
                else
                {
                    objClassData.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[20].Text);
                }

                if (refForm.lvChallanDetail.Items[i].SubItems[21].Text == "")
                {
                    objClassData.ChalanDetails.IntrestAmountofDeductee = 0;
                }
                else
                {
                    objClassData.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[21].Text);
                }

                if (refForm.lvChallanDetail.Items[i].SubItems[22].Text == "")
                {
                    objClassData.ChalanDetails.OtherAmountofDeductee = 0;
                }
                else
                {
                    objClassData.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[22].Text);
                }

                if (refForm.lvChallanDetail.Items[i].SubItems[23].Text == "")
                {
                    objClassData.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                }
                else
                {
                    objClassData.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[23].Text);
                }

                if (refForm.lvChallanDetail.Items[i].SubItems[24].Text == "")
                {
                    objClassData.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                }
                else
                {
                    objClassData.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[24].Text);
                }

                if (refForm.lvChallanDetail.Items[i].SubItems[26].Text == "")
                {
                    objClassData.ChalanDetails.LastTotalTDSDeposit = 0;
                }
                else
                {
                    objClassData.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(refForm.lvChallanDetail.Items[i].SubItems[26].Text);
                }

                objClassData.ChalanDetails.LastBranchCode = refForm.lvChallanDetail.Items[i].SubItems[27].Text;
                // When there is no earlier deposit date, the current payment date in column 11 is
                // used instead.
                if (refForm.lvChallanDetail.Items[i].SubItems[28].Text == "")
                {
                    objClassData.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(refForm.lvChallanDetail.Items[i].SubItems[11].Text);
                }
                else
                {
                    objClassData.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(refForm.lvChallanDetail.Items[i].SubItems[28].Text);
                }
                objClassData.ChalanDetails.LastVoucherNo = refForm.lvChallanDetail.Items[i].SubItems[29].Text;
                //*******Data After Verification Ends*********


                objClassData.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(refForm.lvChallanDetail.Items[i].SubItems[31].Text);
                objClassData.ChalanDetails.TypeofChange = refForm.lvChallanDetail.Items[i].SubItems[32].Text;

                // Only Modify or AddNew set the flags and identifier; any other non-blank change
                // type leaves them at whatever the ChalanDetails object already holds.
                if (refForm.lvChallanDetail.Items[i].SubItems[32].Text != "")
                {
                    if (refForm.lvChallanDetail.Items[i].SubItems[32].Text == cls_Constants.Modify)
                    {
                        objClassData.ChalanDetails.Identifier = RevisedReturn.Other.cls_Constants.inclistRevisedTds;
                        objClassData.ChalanDetails.IsUpdate = 1;
                    }
                    else if (refForm.lvChallanDetail.Items[i].SubItems[32].Text == cls_Constants.AddNew)
                    {
                        objClassData.ChalanDetails.Identifier = cls_Constants.inclistMainTds;
                        objClassData.ChalanDetails.IsAddNew = 1;
                    }
                }
                else
                {
                    objClassData.ChalanDetails.IsUpdate = 0;
                    objClassData.ChalanDetails.Identifier = "";
                    objClassData.ChalanDetails.IsAddNew = 0;
                }
                // The same ChalanDetails object is filled for each row, so AddChalanDetails must
                // take its values before the next pass overwrites them.
                objClassData.AddChalanDetails();


            }


            string serialnumber = "";
            return serialnumber;
        }

        #endregion
        #region "Y6"

        public List<cls_serialno> GetChallanSerialData()        
        {
            double actualAmount = 0;
            string srlAmtToshow = "";
            double AmtTosubstract = 0;
            double challanRemainingamt = 0;
            int totaltaxLen = 0;
            int strTaxLen = 0;
            int strTaxlenAvlbleLen = 0;

            serialNumberChallan = new List<double>();
            challanNumber = new List<string>();


            List<RevisedReturn.Other.cls_serialno> objChallanSerialNumber = new List<cls_serialno>();
            // Index 0 of both the combo source and serialNumberChallan is the "SelectSerial"
            // placeholder, so serialNumberChallan[i] lines up with combo index i; every challan
            // must add exactly one entry to each list to keep that alignment.
            lstTaxDeduction = objClassData.GetChalanDetails();
            objChallanSerialNumber.Add(new RevisedReturn.Other.cls_serialno(cls_Constants.strzero, "SelectSerial    "));


            serialNumberChallan.Add(0);
            challanNumber.Add("");


            // Newly added challans start from the full tax amount and subtract what collectees
            // already take from them; modified challans start from the stored balance and add what
            // the listed collectee rows free up.
            foreach (RevisedReturn.BLL.taxDeduction obj in lstTaxDeduction)
            {
                if (obj.TypeofChange == cls_Constants.AddNew)
                {
                    actualAmount = Class_Util.ConvertDouble(obj.TotalTaxAmt.ToString());

                    // For an added challan of 1000 with collectee rows summing 600, the available
                    // amount is 400; if the challan total is below 1, the available amount is the
                    // collectee sum itself rather than a difference.
                    if (actualAmount >= 1)
                    {
                        AmtTosubstract = actualAmount - GetAmountDeductedChallanAmountDetails(obj.SerialNo.ToString());
                    }
                    else
                    {
                        AmtTosubstract = GetAmountDeductedChallanAmountDetails(obj.SerialNo.ToString());
                    }
                }
                else
                {
                    actualAmount = Class_Util.ConvertDouble(obj.BalanceChallanAmt.ToString());
                    if (actualAmount > 0)
                    {
                        // For a modified challan with balance 200 and collectee rows whose column
                        // 26 minus column 16 sums to 50, less the challan's column 21 value of 30,
                        // the available amount is 200 + 20 = 220.
                        AmtTosubstract = actualAmount + GetRemAmtChallanBalanceAmtDetails(obj.SerialNo.ToString());
                    }
                    else
                    {
                        AmtTosubstract = GetRemAmtChallanBalanceAmtDetails(obj.SerialNo.ToString());
                    }
                }
                serialNumberChallan.Add(AmtTosubstract);
                challanNumber.Add(obj.BranchChallanNo.ToString());
                // Assigned on every pass but never read after this point.
                challanRemainingamt = actualAmount - AmtTosubstract;


                // Amounts below 1, including negative ones, are shown blank in the dropdown text,
                // though serialNumberChallan still keeps the exact value.
                if (AmtTosubstract < 1)
                {
                    srlAmtToshow = "";
                }
                else
                {
                    srlAmtToshow = AmtTosubstract.ToString("0.00");
                }



                strTaxLen = ("    Amount    :").Length;
                totaltaxLen = obj.TotalTaxAmt.ToString().Length;
                strTaxlenAvlbleLen = ("    Available  :").Length;


                // The padding after the serial number shrinks as it gains digits (6, 5, then 4),
                // so the "No. :" column lines up for serials below 1000.
                if (obj.SerialNo < 10)
                {
                    objChallanSerialNumber.Add(new RevisedReturn.Other.cls_serialno(obj.SerialNo.ToString(), (obj.SerialNo.ToString() + Class_Util.AddSpace("    No. :", 6) + Class_Util.AddSpace(obj.TotalTaxAmt.ToString(), strTaxLen) + "    Available  :" + Class_Util.AddSpace(srlAmtToshow.ToString(), strTaxlenAvlbleLen))));
                }
                else if (obj.SerialNo < 100)
                {
                    objChallanSerialNumber.Add(new RevisedReturn.Other.cls_serialno(obj.SerialNo.ToString(), (obj.SerialNo.ToString() + Class_Util.AddSpace("    No. :", 5) + Class_Util.AddSpace(obj.TotalTaxAmt.ToString(), strTaxLen) + "    Available  :" + Class_Util.AddSpace(srlAmtToshow.ToString(), strTaxlenAvlbleLen))));
                }
                else
                {
                    objChallanSerialNumber.Add(new RevisedReturn.Other.cls_serialno(obj.SerialNo.ToString(), (obj.SerialNo.ToString() + Class_Util.AddSpace("    No. :", 4) + Class_Util.AddSpace(obj.TotalTaxAmt.ToString(), strTaxLen) + "    Available  :" + Class_Util.AddSpace(srlAmtToshow.ToString(), strTaxlenAvlbleLen))));
                }

            }



            return objChallanSerialNumber;

        }

        #endregion
        #region "Y7"
        /// <summary>
        /// Sums column 16 of every collectee row whose column 19 matches the challan serial; it
        /// gives the same result as GetAmountDeductedChallanAmountDetails.
        /// </summary>
        private double DepositaryTaxAmountDetails(string chqno)
        {
            double DepTaxAmt = 0;

            foreach (ListViewItem item in refForm.lvCollecteeDetails.Items)
            {
                if (chqno == item.SubItems[19].Text.Trim())
                {
                    DepTaxAmt += Class_Util.ConvertDouble(item.SubItems[16].Text.Trim());
                }
            }
            return DepTaxAmt;
        }

        /// <summary>
        /// Total collected against one challan: column 16 of each collectee row linked to it
        /// through column 19. Gives 0 when no row matches.
        /// </summary>
        private double GetAmountDeductedChallanAmountDetails(string chqno)
        {
            double DepTaxAmt = 0;

            foreach (ListViewItem item in refForm.lvCollecteeDetails.Items)
            {
                if (chqno == item.SubItems[19].Text.Trim())
                {
                    DepTaxAmt += Class_Util.ConvertDouble(item.SubItems[16].Text.Trim());
                }
            }
            return DepTaxAmt;
        }


        /// <summary>
        /// Adds up, for each collectee row on this challan, column 26 minus column 16, then
        /// subtracts the challan's own column 21 value when the challan is marked as modified.
        /// </summary>
        private double GetRemAmtChallanBalanceAmtDetails(string chqno)
        {
            double DepTaxAmt = 0;

            foreach (ListViewItem item in refForm.lvCollecteeDetails.Items)
            {
                if (chqno == item.SubItems[19].Text.Trim())
                {
                    DepTaxAmt += Class_Util.ConvertDouble(item.SubItems[26].Text.Trim()) - Class_Util.ConvertDouble(item.SubItems[16].Text.Trim());
                }
            }
            DepTaxAmt -= GetAmountDeductedChallanAmount(chqno);
            return DepTaxAmt;
        }

        /// <summary>
        /// Takes column 21 of the first challan row whose first column matches the serial and whose
        /// change type is Modify; it gives 0 if none matches.
        /// </summary>
        private double GetAmountDeductedChallanAmount(string chqno)
        {
            double DepTaxAmt = 0;

            foreach (ListViewItem item in refForm.lvChallanDetail.Items)
            {
                if (chqno == item.Text.Trim() && item.SubItems[32].Text.Trim() == cls_Constants.Modify)
                {
                    DepTaxAmt = Class_Util.ConvertDouble(item.SubItems[21].Text.Trim());
                    break;
                }
            }
            return DepTaxAmt;
        }
        #endregion

        // The add button of another variant (its AddCollectees exists nowhere): .2's btnAdd_Click is the one built.
#if ADD_COLLECTEES
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddCollectees();
        }
#endif

        private void cmbChallanType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to DropDownList after setting Text lets the combo keep only text that
            // matches one of its items.
            cmbPartPaidType.Visible = true;
            cmbPartPaidType.Text = "Total Part Paid";
            cmbPartPaidType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPartPaidType.SelectedItem = 0;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            cmbPartPaidType.DropDownStyle = ComboBoxStyle.Simple;
            cmbPartPaidType.Text = "";
            txtPan.Text = "";
            txtCollecteeName.Text = "";
            txtCollecteeRefNo.Text = "";
            cmbOption.SelectedIndex = 0;
            cmbCollectionCode.SelectedIndex = 0;
        }

        private void txtPartPaidAmt_Leave(object sender, EventArgs e)
        {
            txtCessAmt.Text = txtAmtDeposi.Text;
        }

        private void AddNewDeductee27EQ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == cls_Constants.strEscape)
            {
                this.Close();
            }
        }

        private void btnPAN_Click(object sender, EventArgs e)
        {
            try
            {
                // Tax ID handling is skipped while the part-paid type reads "Total Part Paid".
                if (cmbPartPaidType.Text.ToString() != "Total Part Paid")
                {
                    // These placeholder values leave the collectee type open for the user to
                    // choose.
                    if (txtPan.Text.Trim().ToUpper() == "PANAPPLIED" || txtPan.Text.Trim().ToUpper() == "PANINVALID" || txtPan.Text.Trim().ToUpper() == "PANNOTAVBL")
                    {
                        cmbOption.Enabled = true;
                    }
                    else if (txtPan.Text.Trim().ToUpper().Substring(3, 1).ToString() == cls_Constants.strC)
                    {
                        cmbOption.SelectedIndex = 1;
                        cmbOption.Enabled = false;
                    }
                    else
                    {
                        cmbOption.SelectedIndex = 2;
                        cmbOption.Enabled = false;
                    }
                }
            }
            catch (Exception TdsException)
            {

                Class_Util.CreateLog(ref TdsException, RevisedReturn.Other.cls_Constants.strLogFile, "While Validating PAN Field");
            }
        }

        private void TestBtn_Click(object sender, EventArgs e)
        {
            // Rounds to a whole number but shows two decimals, e.g. 12.6 becomes "13.00";
            // Math.Round uses banker's rounding, so 12.5 becomes "12.00".
            txtPartchq.Text = Math.Round(Class_Util.ConvertDouble(txtPartchq.Text)).ToString("0.00");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
