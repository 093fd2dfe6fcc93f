/*
 * Turns the rows of two list views into business objects: deductee rows into Party entries and
 * salary rows into SalaryDetails entries, both held on c2a8e9a39e1a82d99877e7dafc5f317ad. Each
 * method first starts a fresh list on that object. It then walks the rows in order and skips any
 * row whose change-type column is empty. For every other row it fills the single shared Party or
 * SalaryDetails instance from fixed column positions and calls AddParty or AddSalaryDetails. The
 * change-type text decides which of the IsUpdate, IsAddNew, IsPANUpdate or IsDelete flags is
 * raised and which Identifier is written, and both methods report a failure by returning the
 * exception's message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Reads every row of c471ab07130cc50eb1f4adbe113a5a703 and hands each changed row to
        /// AddParty through the shared Party instance.
        /// </summary>
        public string GetDeducteeData24Q(int Finyear)
        {
            try
            {
                // ObservParty is replaced with an empty list before any row is read, so entries
                // from an earlier call are dropped.
                c2a8e9a39e1a82d99877e7dafc5f317ad.ObservParty = new List<BLL.mstParty>();

                for (int count = 0; count < c471ab07130cc50eb1f4adbe113a5a703.Items.Count; count++)
                {
                    // The three flags are cleared on every row, skipped ones included, because the
                    // same Party instance is reused and a flag raised for one row would otherwise
                    // carry over to the next.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsUpdate = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsAddNew = 0;
                    // Only rows with text in column 22, the change type, are copied; rows left
                    // blank there never reach AddParty.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[22].Text != "")
                    {
                        // The numeric and date columns from 1 to 14 are required: Convert.ToInt32,
                        // ToDecimal and ToDateTime throw on empty or malformed text, which ends
                        // the loop and lands in the catch below.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DDSerialNum = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[1].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANREFNO = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[2].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[3].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.pname = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[4].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DteAmountPaid = Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[5].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.AmtOfTax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[6].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.RateAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[7].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SurchargeAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[8].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.CessAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[9].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountOfTaxDeducted = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[10].Text);
                        // The deductee-record writer (Class_TextFile.41) reads the tax as TotalAmountoftax.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountoftax = c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountOfTaxDeducted;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.taxdepno = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[11].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.AmountPaid = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[12].Text);
                        // A blank column 13 falls back to the date Class_Util.ConvertDate builds
                        // from a fixed A.D.A argument. The same column and the same fallback also
                        // fill Dateonwhichtaxdeducted on the next line, so the two dates always
                        // match.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DteOfDeduction = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[13].Text == "" ? Class_Util.ConvertDate(A.D.A("ч")) : Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[13].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Dateonwhichtaxdeducted = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[13].Text == "" ? Class_Util.ConvertDate(A.D.A("ч")) : Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[13].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.dteofdeposit = Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[14].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Reason = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[15].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.CertificateNumber = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[16].Text;
                        // Columns 17, 30, 31, 32, 20 and 21 are optional amounts: blank text
                        // becomes 0 instead of reaching Convert.ToDecimal, which would throw on
                        // it.
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[17].Text == "")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalTDS = 0;
                        }
                        else
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalTDS = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[17].Text);
                        }
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[30].Text == "")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTDS = 0M;
                        }
                        else
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTDS = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[30].Text);
                        }
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[31].Text == "")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastSurcharge = 0M;
                        }
                        else
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastSurcharge = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[31].Text);
                        }
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[32].Text == "")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastCess = 0M;
                        }
                        else
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastCess = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[32].Text);
                        }
                        // When column 18 is blank, the serial number comes from GetSrNo, fed with
                        // column 11, the same text already parsed into taxdepno; otherwise column
                        // 18 is taken as given.
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[18].Text == "")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SrNo = GetSrNo(Class_Util.ConvertDouble(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[11].Text));
                        }
                        else
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SrNo = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[18].Text);
                        }
                        // The previous-statement values come from columns 19 to 21, 25 and 33;
                        // column 33 is also kept for the PAN comparison further down.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LstPartyEmpPANRefNo = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[25].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[19].Text;
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[20].Text == "")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastAmountPaid = 0M;
                        }
                        else
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastAmountPaid = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[20].Text);
                        }
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[21].Text == "")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTotalAmountoftax = 0M;
                        }
                        else
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTotalAmountoftax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[21].Text);
                        }
                        // A blank column 29 sets BaseIndexDD to the total row count, not to the
                        // row's own position: with 5 rows, every row that is blank there gets 5.
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[29].Text == "")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BaseIndexDD = c471ab07130cc50eb1f4adbe113a5a703.Items.Count;
                        }
                        else
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BaseIndexDD = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[29].Text);
                        }

                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPartyPANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[33].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TypeofChange = c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[22].Text;
                        // The change type is compared with three fixed values. The first marks an
                        // update. When column 33 holds a previous PAN that differs from the
                        // current one, that update is also marked as a PAN update and given the
                        // other identifier.
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[22].Text == A.D.A("р"))
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = A.D.A("щ");
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsUpdate = 1;
                            if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[33].Text != "")
                            {
                                // Both sides are trimmed, so "AB12 " and "AB12" count as equal and
                                // the row stays a plain update; a real difference sets IsPANUpdate
                                // alongside IsUpdate.
                                if (c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANNo.Trim().ToString() != c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPartyPANNo.Trim().ToString())
                                {
                                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = A.D.A("ч}");
                                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 1;
                                }
                            }
                        }
                        else if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[22].Text == A.D.A("ю}"))
                        {
                            // The add-new value raises only IsAddNew and shares the identifier of
                            // the update case.
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = A.D.A("щ");
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsAddNew = 1;
                        }
                        else if (c471ab07130cc50eb1f4adbe113a5a703.Items[count].SubItems[22].Text == A.D.A("ы{"))
                        {
                            // This value marks a PAN change without IsUpdate and uses the same
                            // identifier as the PAN-change case above.
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = A.D.A("ч}");
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 1;
                        }
                        // AddParty takes no argument and is called once per copied row, only after
                        // every field and flag has been set, so it works from the shared Party
                        // instance as it stands.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.AddParty();
                    }
                }
                // An empty string is returned on success; a failure returns the error message.
                return "";
            }
            catch (Exception ex)
            {
                // A bad row stops the loop at that point; ObservParty has already been replaced
                // and AddParty has already run for the earlier rows.
                return ex.Message;
            }
        }

        /// <summary>
        /// Does the same for the salary rows of c6a9926ae71865de430810280521f859c, with column 27
        /// as the change type, a delete case, and numbering for newly added records.
        /// </summary>
        public string GetSalaryData24Q(int Finyear)
        {
            try
            {
                double Rec_No = 0;
                c2a8e9a39e1a82d99877e7dafc5f317ad.ObservSalaryDetail = new List<BLL.SalaryDetail>();

                // The starting record number is the larger of Remark minus one and
                // LastSalaryDetailsRecordNo, both read from the first deductor entry. An empty
                // ObservDeductordetails throws here, and its message is returned. Example: Remark
                // 12 with LastSalaryDetailsRecordNo 10 starts at 11; Remark 8 with 10 starts at
                // 10.
                if (Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].Remark) > Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].LastSalaryDetailsRecordNo))
                {
                    Rec_No = Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].Remark) - 1;
                }
                else
                {
                    Rec_No = Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].LastSalaryDetailsRecordNo);
                }

                for (int count = 0; count < c6a9926ae71865de430810280521f859c.Items.Count; count++)
                {
                    // All four flags are cleared on every row because SalaryDetails is one shared
                    // instance, just as Party is in the deductee loop.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsPANUpdate = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsUpdate = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsAddNew = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsDelete = 0;
                    // Rows with a blank column 27 are skipped and do not advance Rec_No.
                    if (c6a9926ae71865de430810280521f859c.Items[count].SubItems[27].Text != "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpSerial = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[0].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpPAN = c6a9926ae71865de430810280521f859c.Items[count].SubItems[1].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANRef = c6a9926ae71865de430810280521f859c.Items[count].SubItems[2].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpName = c6a9926ae71865de430810280521f859c.Items[count].SubItems[3].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpCategory = c6a9926ae71865de430810280521f859c.Items[count].SubItems[4].Text;
                        // Only the two dates are converted strictly; the amount columns are stored
                        // as text, so a malformed amount does not throw here.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpFrom = Convert.ToDateTime(c6a9926ae71865de430810280521f859c.Items[count].SubItems[5].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpTo = Convert.ToDateTime(c6a9926ae71865de430810280521f859c.Items[count].SubItems[6].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalSalary = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[7].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deduction16ii = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[8].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deduction16iii = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[9].Text);
                        // Total16Deduction is computed rather than read: columns 8 and 9 are
                        // summed with Class_Util.ConvertDouble and formatted with a fixed format
                        // string, so 2500 and 40000 give 42500 in that format. Column 10 is not
                        // read.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Total16Deduction = (Class_Util.ConvertDouble(c6a9926ae71865de430810280521f859c.Items[count].SubItems[8].Text) + Class_Util.ConvertDouble(c6a9926ae71865de430810280521f859c.Items[count].SubItems[9].Text)).ToString(A.D.A("у"));
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IncomeChargeable = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[11].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.OtherIncome = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[12].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.GrossTotalIncome = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[13].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80CCE = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[14].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80CCF = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[15].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.OtherDeduction = c6a9926ae71865de430810280521f859c.Items[count].SubItems[16].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalDeductionsChapterVIA = c6a9926ae71865de430810280521f859c.Items[count].SubItems[17].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalTaxableIncome = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[18].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IncomeTax = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[19].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Surcharge = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[20].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Cess = c6a9926ae71865de430810280521f859c.Items[count].SubItems[21].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Reliefus89 = c6a9926ae71865de430810280521f859c.Items[count].SubItems[22].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NetIncomeTax = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[23].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalTaxDeposited = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[24].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Shortfall = Convert.ToString(c6a9926ae71865de430810280521f859c.Items[count].SubItems[25].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PreviousGrossTotal = c6a9926ae71865de430810280521f859c.Items[count].SubItems[26].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TypeofChange = c6a9926ae71865de430810280521f859c.Items[count].SubItems[27].Text;
                        // EmpRecordNo comes from column 29; column 28 is not read.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpRecordNo = c6a9926ae71865de430810280521f859c.Items[count].SubItems[29].Text;
                        // The first value marks a delete, the second an add and the third a PAN
                        // update; the add and PAN-update values are the same ones tested in the
                        // deductee method.
                        if (c6a9926ae71865de430810280521f859c.Items[count].SubItems[27].Text == A.D.A("ы}"))
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Identifier = A.D.A("ч{");
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsDelete = 1;
                        }
                        else if (c6a9926ae71865de430810280521f859c.Items[count].SubItems[27].Text == A.D.A("ю}"))
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Identifier = A.D.A("ч{");
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsAddNew = 1;
                            // Rec_No advances only for added rows, so new records are numbered one
                            // after another from the starting value. Starting at 11, the first
                            // added row gets 12 and the second gets 13, whatever deleted or
                            // skipped rows lie between them.
                            Rec_No = Rec_No + 1;
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NewEmpSalaryRecordNo = Rec_No;
                        }
                        else if (c6a9926ae71865de430810280521f859c.Items[count].SubItems[27].Text == A.D.A("ы{"))
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Identifier = A.D.A("ч}");
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsPANUpdate = 1;
                        }
                        // AddSalaryDetails runs once for each copied row, after the shared
                        // SalaryDetails instance has been fully set.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.AddSalaryDetails();
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                // As in the deductee method, a failure ends the loop partway through, after
                // AddSalaryDetails has already run for the earlier rows.
                return ex.Message;
            }
        }
    }
}
