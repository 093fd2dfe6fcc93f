/*
 * Builds one row in the salary list view from the values currently on the entry form. It also
 * copies the employee's identifying details into the shared CommonMethodsDB.SalaryDetails state
 * and then calls CommonMethodsDB.AddSalaryDetailsNew2018. Each value becomes a subitem in a fixed
 * order. Combo boxes with no selection, and the worked-from block when it does not apply,
 * contribute placeholder strings from Decrypt.GetString, so every row has the same number of
 * columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using RevisedReturn.ExportToExcel;
using RevisedReturn.Test;
using RevisedReturn.Reports;
using RevisedReturn.Rent;
using RevisedReturn.Forms.ROI_Allocation_Criteria;
using RevisedReturn.ProvisionalFilling;
using RevisedReturn.Auditor;
using RevisedReturn.Forms.Return24;
using RevisedReturn.Quarter;
using RevisedReturn.ProvisionalFilling.GST;
using RevisedReturn.BilldeskPayments;
using RevisedReturn;
using BrasatiaDownload;

namespace RevisedReturn.ReturnForms.Return24
{
    public partial class AddSalaryDetailsNew : System.Windows.Forms.Form
    {
        private void AddSalaryDetailsToList()
        {
            // The serial number becomes the row's first column, and each following Add appends the
            // next column. A value's column index is set only by the order of these calls: PAN
            // lands at index 1, the name at index 2, and so on. Moving, inserting or removing a
            // line shifts every later column.
            salaryItem = lvSalaryDetails.Items.Add(cbSerialNo.Text);
            salaryItem.SubItems.Add(txtEmpPAN.Text);
            salaryItem.SubItems.Add(txtNameofEmployee.Text);
            // The category is read through SelectedValue with no null check, unlike the combo
            // boxes further down. A category must therefore be selected before this method runs,
            // or the ToString call throws.
            salaryItem.SubItems.Add(cmbCategory.SelectedValue.ToString());
            DateTime date = dateNoticeFrom.Value;
            // Both notice dates are written in the fixed dd/MM/yyyy pattern rather than the
            // current culture's default date format.
            salaryItem.SubItems.Add(date.ToString("dd/MM/yyyy"));
            date = dateNoticeTo.Value;
            salaryItem.SubItems.Add(date.ToString("dd/MM/yyyy"));
            // From here on, the text boxes are copied exactly as typed. Nothing is parsed or
            // validated, so empty boxes produce empty columns.
            salaryItem.SubItems.Add(cmbNoofdays.Text);
            salaryItem.SubItems.Add(txtGrosssSalary.Text);
            salaryItem.SubItems.Add(txtBonusCommissions.Text);
            salaryItem.SubItems.Add(txtTaxonAccommodation.Text);
            salaryItem.SubItems.Add(txtDAinRetirement.Text);
            salaryItem.SubItems.Add(txtDateofPayARESDAP.Text);
            salaryItem.SubItems.Add(txtAdvNoticePay.Text);
            salaryItem.SubItems.Add(txtOwnHousePay.Text);
            salaryItem.SubItems.Add(txtExemRealTravel.Text);
            salaryItem.SubItems.Add(txtExemFreeEduFac.Text);
            salaryItem.SubItems.Add(txtExemGratuity.Text);
            salaryItem.SubItems.Add(txtExemCommutedPension.Text);
            salaryItem.SubItems.Add(txtExemLeaveSalary.Text);
            salaryItem.SubItems.Add(txtExemRetrenchComp.Text);
            salaryItem.SubItems.Add(txtExemOtherSec10.Text);
            salaryItem.SubItems.Add(txtTotalofExemund10.Text);
            salaryItem.SubItems.Add(txtEntertinmentAllowance.Text);
            salaryItem.SubItems.Add(txtGrossSalaryLess10.Text);
            salaryItem.SubItems.Add(txtProfessionalTax.Text);
            salaryItem.SubItems.Add(txtTotalIncomeSal.Text);
            salaryItem.SubItems.Add(txtTotalDeductionChap4.Text);
            salaryItem.SubItems.Add(txt80CCE.Text);
            salaryItem.SubItems.Add(txtdedCCD2.Text);
            salaryItem.SubItems.Add(txtDed80CCD1B.Text);
            salaryItem.SubItems.Add(txt80JJA.Text);
            salaryItem.SubItems.Add(txt80JJAA.Text);
            salaryItem.SubItems.Add(txt80DD.Text);
            salaryItem.SubItems.Add(txt80DDB.Text);
            salaryItem.SubItems.Add(txt80EE.Text);
            salaryItem.SubItems.Add(txt80U.Text);
            salaryItem.SubItems.Add(txt80C.Text);
            salaryItem.SubItems.Add(txt80CCG.Text);
            salaryItem.SubItems.Add(txt80GG.Text);
            salaryItem.SubItems.Add(txt80GGA.Text);
            salaryItem.SubItems.Add(txt80GGC.Text);
            salaryItem.SubItems.Add(txtTotalIncomeSal2.Text);
            salaryItem.SubItems.Add(txtfvdis.Text);
            salaryItem.SubItems.Add(txtdedothincome.Text);
            salaryItem.SubItems.Add(txtgisalary.Text);
            salaryItem.SubItems.Add(txtSec89.Text);
            salaryItem.SubItems.Add(txtTaxliable.Text);
            salaryItem.SubItems.Add(txttavarreb.Text);
            salaryItem.SubItems.Add(txtliabperq.Text);
            salaryItem.SubItems.Add(txtlibtaxpaid.Text);
            salaryItem.SubItems.Add(txtlibclubscom.Text);
            salaryItem.SubItems.Add(txtlibspecialpay.Text);
            salaryItem.SubItems.Add(txtlilbholiday.Text);
            salaryItem.SubItems.Add(txlibpersonoval.Text);
            salaryItem.SubItems.Add(txtliabperincen.Text);
            salaryItem.SubItems.Add(txtlibhonorarium.Text);
            salaryItem.SubItems.Add(txtlibovtime.Text);
            salaryItem.SubItems.Add(txtlibsubscription.Text);
            salaryItem.SubItems.Add(txtliabgratuity.Text);
            salaryItem.SubItems.Add(txtlibcompcomm.Text);
            salaryItem.SubItems.Add(txtlilbempofemp.Text);
            // A combo box with no selection still adds one column, filled with the string from
            // Decrypt.GetString. This keeps the row's later columns at their expected positions.
            // Filing, property, non-resident type and worked-from use key 189; employee type and
            // the declaration combo use key 35732.
            if (cmbEmpFilling.SelectedValue == null)
            {
                salaryItem.SubItems.Add(Decrypt.GetString(189));
            }
            else
            {
                salaryItem.SubItems.Add(cmbEmpFilling.SelectedValue.ToString());
            }
            if (cmbempFillingPropertyReal.SelectedValue == null)
            {
                salaryItem.SubItems.Add(Decrypt.GetString(189));
            }
            else
            {
                salaryItem.SubItems.Add(cmbempFillingPropertyReal.SelectedValue.ToString());
            }
            if (cmbtypeEmployee.SelectedValue == null)
            {
                salaryItem.SubItems.Add(Decrypt.GetString(35732));
            }
            else
            {
                salaryItem.SubItems.Add(cmbtypeEmployee.SelectedValue.ToString());
            }
            salaryItem.SubItems.Add(txtnondomincome.Text);
            salaryItem.SubItems.Add(txtnonresident.Text);
            salaryItem.SubItems.Add(txtseptax.Text);
            salaryItem.SubItems.Add(txtpensiothorazata.Text);
            salaryItem.SubItems.Add(txtsetdnonres.Text);
            salaryItem.SubItems.Add(txtsec94.Text);
            salaryItem.SubItems.Add(txtfreecesection.Text);
            salaryItem.SubItems.Add(txtafterdedsec54ff.Text);
            if (cmbnrvtype.SelectedValue == null)
            {
                salaryItem.SubItems.Add(Decrypt.GetString(189));
            }
            else
            {
                salaryItem.SubItems.Add(cmbnrvtype.SelectedValue.ToString());
            }
            if (cmbDec10A.SelectedValue == null)
            {
                salaryItem.SubItems.Add(Decrypt.GetString(35732));
            }
            else
            {
                salaryItem.SubItems.Add(cmbDec10A.SelectedValue.ToString());
            }
            salaryItem.SubItems.Add(txtemp25per.Text);
            salaryItem.SubItems.Add(txtded80G.Text);
            salaryItem.SubItems.Add(txtemp40per.Text);
            salaryItem.SubItems.Add(txtetc.Text);
            salaryItem.SubItems.Add(txtdatajug.Text);
            salaryItem.SubItems.Add(txtpers4forth.Text);
            salaryItem.SubItems.Add(txtbrithclaim.Text);
            salaryItem.SubItems.Add(txtcarallw.Text);
            if (cmbWorkedFrom.SelectedValue == null)
            {
                salaryItem.SubItems.Add(Decrypt.GetString(189));
            }
            else
            {
                salaryItem.SubItems.Add(cmbWorkedFrom.SelectedValue.ToString());
            }
            // The seven worked-from detail columns are filled from the form only when a
            // worked-from value is selected and it equals the string from
            // Decrypt.GetString(25167). With no selection, or any other value, all seven get the
            // key-35732 placeholder. Both branches add exactly seven columns.
            if (cmbWorkedFrom.SelectedValue == null || cmbWorkedFrom.SelectedValue.ToString() != Decrypt.GetString(25167))
            {
                salaryItem.SubItems.Add(Decrypt.GetString(35732));
                salaryItem.SubItems.Add(Decrypt.GetString(35732));
                salaryItem.SubItems.Add(Decrypt.GetString(35732));
                salaryItem.SubItems.Add(Decrypt.GetString(35732));
                salaryItem.SubItems.Add(Decrypt.GetString(35732));
                salaryItem.SubItems.Add(Decrypt.GetString(35732));
                salaryItem.SubItems.Add(Decrypt.GetString(35732));
            }
            else
            {
                salaryItem.SubItems.Add(txtWorkedFromName.Text);
                // These two dates use DateTime.ToString() with no format, so they follow the
                // current culture's default date-and-time format. That differs from the dd/MM/yyyy
                // pattern used for the notice dates above.
                salaryItem.SubItems.Add(dtpRelivereDate.Value.ToString());
                salaryItem.SubItems.Add(dtpReportDate.Value.ToString());
                salaryItem.SubItems.Add(txtAmunut.Text);
                salaryItem.SubItems.Add(txtPayDate.Text);
                salaryItem.SubItems.Add(txtCumulativeValue.Text);
                salaryItem.SubItems.Add(txtCumulativeTax.Text);
            }
            // The trailing columns are one fixed Decrypt string, blanks and the record number and
            // base index already held in CommonMethodsDB.SalaryDetails. Those two numbers are read
            // as they stand, so they must be set before this method is called.
            salaryItem.SubItems.Add(Decrypt.GetString(66976));
            salaryItem.SubItems.Add("");
            salaryItem.SubItems.Add("");
            salaryItem.SubItems.Add(CommonMethodsDB.SalaryDetails.EmpRecordNo.ToString());
            salaryItem.SubItems.Add(CommonMethodsDB.SalaryDetails.BaseIndexSD.ToString());
            salaryItem.SubItems.Add("");
            // The text of the btnDelCOnTrib button is stored as a column value, between two blank
            // columns.
            salaryItem.SubItems.Add(btnDelCOnTrib.Text);
            salaryItem.SubItems.Add("");
            // The light green background sets a newly added row apart from rows in other colours.
            salaryItem.BackColor = Color.LightGreen;
            // Name, PAN, serial, category and period are copied into the shared SalaryDetails
            // object. Category is taken from cmbCategory.Text here, while the list-view column
            // above stores SelectedValue, so the two can differ.
            CommonMethodsDB.SalaryDetails.EmpName = txtNameofEmployee.Text;
            CommonMethodsDB.SalaryDetails.EmpPAN = txtEmpPAN.Text;
            CommonMethodsDB.SalaryDetails.EmpSerial = cbSerialNo.Text;
            CommonMethodsDB.SalaryDetails.EmpCategory = cmbCategory.Text;
            CommonMethodsDB.SalaryDetails.EmpFrom = dateNoticeFrom.Value;
            CommonMethodsDB.SalaryDetails.EmpTo = dateNoticeTo.Value;
            // IsAddNew is set to 1 and the shared fields are filled before the save call, so
            // AddSalaryDetailsNew2018 runs with this employee's values already in place.
            CommonMethodsDB.SalaryDetails.IsAddNew = 1;
            CommonMethodsDB.AddSalaryDetailsNew2018();
        }
    }
}
