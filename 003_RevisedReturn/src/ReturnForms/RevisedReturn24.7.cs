/*
 * Totals the amounts and row counts of a revised return, writes those totals into the summary
 * boxes, then checks the deductor, responsible-person, GSTN and AIN fields on ucDeducteeDetail1.
 * Each failed check adds an entry through mainpage.AddErrorInList, passing the tab name
 * "tbDebutor", the failing control's TabIndex, a message and a label name. The checks do not stop
 * at the first failure, so one call can add several entries. The financial year and deductor type
 * come from the first entry of A.GlobalData.Data.ObservDeductordetails, so that collection must
 * hold at least one entry before ValidateData runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;
using System.Drawing.Imaging;
using RevisedReturn.Properties;
using RevisedReturn.Other;
using System.Xml.Xsl;
using Ionic.Zip;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn24 : Form
    {       
        
        /// <summary>
        /// Returns nothing; the caller learns the outcome only from the entries added to mainpage's
        /// error list and from the totals written into the summary text boxes.
        /// </summary>
        private void ValidateData()
        {
            double dblAmountPaid = 0;
            double dblTaxDeducted = 0;
            // Declared as decimal, unlike the other totals, because the challan TotalTaxAmt values
            // are summed with LINQ Sum into a decimal.
            decimal dblTaxDeposited = 0;

            double dblChallanCount = 0;
            double dblDeducteeCount = 0;

            // Indexing entry 0 throws if ObservDeductordetails is empty; both finYear and DedType
            // are only used by the budget check at the end.
            string finYear = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;
            string DedType=A.GlobalData.Data.ObservDeductordetails[0].DeductorType;

            // To Calculate Total Amount Paid.
            foreach (var objDeductDetail in objclsdata.GetParty())
            {
                // Every deductee row of the list is totalled. Amounts go through
                // ToString and Class_Util.ConvertDouble.
                dblAmountPaid += Class_Util.ConvertDouble(objDeductDetail.AmtOfTax.ToString());
                dblTaxDeducted += Class_Util.ConvertDouble(objDeductDetail.TotalAmountOfTaxDeducted.ToString());
            }
            // Tax deposited is summed as decimal across every challan row of the list.
            dblTaxDeposited = objclsdata.GetChalanDetails().Select(y => y.TotalTaxAmt).Sum();
            // The record counts come from the rows shown in the two list views, not from the
            // objclsdata lists, so they match what the user sees.
            dblChallanCount = Class_Util.ConvertDouble(lvChallanDetail.Items.Count.ToString());
            dblDeducteeCount = Class_Util.ConvertDouble(lvDeducteeDetail.Items.Count.ToString());

            // The "F2" format always shows two decimals, so 1234.5 is written as "1234.50"; the
            // deposited total below uses plain ToString and keeps the decimal's own scale.
            ucDeducteeDetail1.txtTotalAmountPaid.Text = dblAmountPaid.ToString("F2");
            ucDeducteeDetail1.txtTotalTaxDeducted.Text = dblTaxDeducted.ToString("F2");
            ucDeducteeDetail1.txtTotalTaxDeposited.Text = dblTaxDeposited.ToString();
            ucDeducteeDetail1.txtTotalChallanRecords.Text = dblChallanCount.ToString();
            ucDeducteeDetail1.txtTotalDeducteeRecords.Text = dblDeducteeCount.ToString();


            // FORM 24Q
            // HEADER
            #region DEDUCTOR DETAILS
            
             if (objClsMethods.CheckTAN(ucDeducteeDetail1.txtTANofDeductor.Text) == false)
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtTANofDeductor.TabIndex, "", "Incorrect TAN of Deductor. The TAN must be alpha-numeric & contain  10 digit.AAAA99999A", "lblTANofDeductor");
             }


             // The deductor PAN is optional: its format is checked only when the trimmed box is
             // non-blank.
             if (ucDeducteeDetail1.txtPANofDeductor.Text.Trim() != "")
             {
                 if (objClsMethods.CheckPAN(ucDeducteeDetail1.txtPANofDeductor.Text) == false)
                 {
                     mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtPANofDeductor.TabIndex, "", "Incorrect Pan Of Deductor. The PAN must be alpha-numeric & contain  10 digit.AAAAA9999A", "lblPANofDeductor");
                 }
             }
            
            // Only the length is tested here, not the PAN pattern; a blank box has length 0 and is
            // reported too.
            if (ucDeducteeDetail1.txtRespPan.Text.Trim().Length != 10)
             {

                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtRespPan.TabIndex, "", "Incorrect Pan Of Responsibale Person.Pan no should be 10 digit.", "");
             }
            

             // Length is measured after trimming, so a 76-character name fails while surrounding
             // spaces do not count.
             if (ucDeducteeDetail1.txtNameofDeductor.Text.Trim().Length > 75 || ucDeducteeDetail1.txtNameofDeductor.Text.Trim() == "")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtNameofDeductor.TabIndex, "", "Incorrect Name of Deductor. It must not be left blank and must contain not more than 75 characters.", "lblNameofDeductor");
             }


             if (ucDeducteeDetail1.txtBranchDivision.Text.Trim().Length > 75 || ucDeducteeDetail1.txtBranchDivision.Text.Trim()=="")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtBranchDivision.TabIndex, "", "Incorrect Branch / Division. It must not be left blank and must contain not more than 75 characters.","");
             }


            if (ucDeducteeDetail1.txtFlatDoor.Text.Trim().Length > 25 || ucDeducteeDetail1.txtFlatDoor.Text.Trim() == "")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtFlatDoor.TabIndex, "", "Incorrect Flat/Door/Block No of Deductor. It must not be left blank and must contain not more than 25 characters.", "lblFlatDoor");
             }

            // A SelectedIndex of -1 means no state is chosen in the combo box.
            if (Convert.ToInt32(ucDeducteeDetail1.cboState.SelectedIndex )< 0)
             {
                 
                         mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.cboState.TabIndex, "", "Please Select a State.", "lblState");
                     
                 
             }
             

            // Only an upper bound of 6 and non-blank are enforced, so a short value such as "12"
            // passes.
            if (ucDeducteeDetail1.txtPIN.Text.Trim().Length > 6 || ucDeducteeDetail1.txtPIN.Text.Trim() == "")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtPIN.TabIndex, "", "Incorrect Pin Code of Deductor. It must not be left blank and must contain not more than 6 digits.", "lblPIN");
             }
         

             if (ucDeducteeDetail1.txtSTDCode.Text.Trim() == "")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtSTDCode.TabIndex, "", "Incorrect Std Code. It must not be left blank.", "lblTelephoneNo");
             }
            

            if (ucDeducteeDetail1.txtTelephoneNo.Text.Trim() == "")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtTelephoneNo.TabIndex, "", "Incorrect Phone No. It must not be left blank.", "lblTelephoneNo");
             }
            

            // As with the state boxes, a negative SelectedIndex means the user made no choice.
            if (Convert.ToInt32(ucDeducteeDetail1.cboChangeofAddressDeductor.SelectedIndex) <0)
            {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.cboChangeofAddressDeductor.TabIndex, "", "Please select the Change of Address of Deductor.", "lblChangeofAddressDeductor");
             }
            
             #endregion

            #region RESPONSIBLE PERSON

            if (ucDeducteeDetail1.txtRespPersonName.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespPersonName.Text.Trim() == "")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtRespPersonName.TabIndex, "", "Incorrect Name of Responsible Person. It must not be left blank and must contain not more than 75 characters.", "lblRespPersonName");
             }
            
            if (Convert.ToInt32(ucDeducteeDetail1.cboDeductorStatus.SelectedIndex) <0)
            {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.cboDeductorStatus.TabIndex, "", "Please select a Status.", "lblDeductorStatus");
             }
            

            if (ucDeducteeDetail1.txtRespDesignation.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespDesignation.Text.Trim()=="")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtRespDesignation.TabIndex, "", "Incorrect Designation of Responsible Person.It must not be left blank and must contain not more than 75 characters.", "lblRespDesignation");
             }


            if (ucDeducteeDetail1.txtRespFlatDoor.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespFlatDoor.Text.Trim()=="")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtRespFlatDoor.TabIndex, "", "Incorrect Flat/Door/Block No of Responsible Person. It must not be left blank and must contain not more than 75 characters.", "lblRespFlatDoor");
             }
            

            if (Convert.ToInt32(ucDeducteeDetail1.cboRespState.SelectedIndex) <0 )
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.cboRespState.TabIndex, "", "Please Select a State.", "lblRespState");
             }
           


            if (ucDeducteeDetail1.txtRespPin.Text.Trim().Length > 6 || ucDeducteeDetail1.txtRespPin.Text.Trim()=="")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtRespPin.TabIndex, "", "Incorrect Pin Code of Responsible Person. It must not be left blank and must contain not more than 6 digits.", "lblRespPin");
             }
             

            
            // Only an upper bound of 10 and non-blank are enforced; a mobile number of fewer
            // digits passes.
            if (ucDeducteeDetail1.txtRespMobileNo.Text.Trim().Length > 10 || ucDeducteeDetail1.txtRespMobileNo.Text.Trim()=="")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtRespMobileNo.TabIndex, "", "Incorrect Phone No. It must not be left blank and must contain not more than 10 digits.", "lblRespMobileNo");
             }
             


            // The test is a minimum of 2 characters; a blank value has length 0 and already fails
            // the first condition.
            if (ucDeducteeDetail1.txtRespSTDCode.Text.Trim().Length < 2 || ucDeducteeDetail1.txtRespSTDCode.Text.Trim()=="")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtRespSTDCode.TabIndex, "", "Incorrect STD Code of Responsible Person. It must not be left blank and must contain not more than 6 characters.", "lblRespSTDCode");
             }
             

             #endregion

            #region GSTN VALIDATION

             // A GSTN may only be entered together with the deductor PAN; with no GSTN, neither
             // branch runs and nothing is reported.
             if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim() != "" && ucDeducteeDetail1.txtPANofDeductor.Text.Trim() == "")
             {
                 mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "", "Incorrect GSTN. Please Enter PAN of Deductor", "lblGSTN_Deductor");
             }
             else if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim() != "" && ucDeducteeDetail1.txtPANofDeductor.Text.Trim()!="")
             {
                 // Any GSTN whose trimmed length is not exactly 15 goes to the else branch and
                 // gets the same message.
                 if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim().Length == 15)
                 {
                     string PANGSTN="";
                     // Substring(2, 10) takes characters 3 through 12 of the 15-character GSTN,
                     // which must equal the deductor PAN.
                     PANGSTN = ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim().Substring(2, 10);
                     // Only the GSTN part is upper-cased; the PAN box is only trimmed, so a PAN
                     // typed in lower case never matches.
                     if (PANGSTN.Trim().ToUpper() != ucDeducteeDetail1.txtPANofDeductor.Text.Trim())
                     {
                         mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "", "Incorrect GSTN. Please Enter PAN of Deductor", "lblGSTN_Deductor");

                     } 
                 }
                 else
                 {
                          mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "", "Incorrect GSTN. Please Enter PAN of Deductor", "lblGSTN_Deductor");

                 }
             }


            #endregion

            #region BUDGET VALIDATION 
             // ConvertInt must turn finYear into a number above 2012 for the AIN check to apply;
             // for example "2013" qualifies.
             if (Class_Util.ConvertInt(finYear) > 2012)
             {
                 // Only the deductor type codes "COMP" and "PTRST" are subject to the AIN
                 // requirement.
                 if (DedType == "COMP" || DedType == "PTRST")
                 {
                     if (ChkBudgetChange())
                     {
                         // The AIN number is required only when ChkBudgetChange returns true; its
                         // content is not otherwise validated.
                         if (ucDeducteeDetail1.txtAINNo.Text.Trim() == "")
                         {
                             mainpage.AddErrorInList("tbDebutor", ucDeducteeDetail1.txtAINNo.TabIndex, "", "Incorrect AIN No. It must not be left blank.", "");
                         }
                     }
                 }

             }
             #endregion
        }
        

        
    }
}
