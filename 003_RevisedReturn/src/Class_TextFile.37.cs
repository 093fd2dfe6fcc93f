/*
 * Builds the text of one section of a delimited return file, with one record for each salary entry
 * flagged as added, deleted, updated or PAN-updated. Every field is followed by the separator held
 * in cb9f6ffe0182e5d28bebc9f407f189a9e. The integer year on c3874b8e0a785fea9c178c866d84267f3
 * chooses between two layouts, fed by GetSalaryDetailsNew or GetSalaryDetails on
 * c2a8e9a39e1a82d99877e7dafc5f317ad. Inside each layout, the strFinYear argument decides which
 * optional field groups are filled and which are left blank. The running record counter
 * c55d2e15c59b420199601615a9670e148 is shared by ref with Generate_Report6 and
 * moveDataIntoFileDetailRecordAy, whose output follows each added entry's record in the same
 * StringBuilder.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Returns every flagged entry's record, plus any follow-on text for added entries, as one
        /// string. If no entry carries any of the four flags, the loop body never runs and the
        /// result is the empty string. Two different years drive the output: the layout choice
        /// reads the year stored on c3874b8e0a785fea9c178c866d84267f3, while every later year test
        /// reads the strFinYear argument through Class_Util.ConvertDouble. The method has no other
        /// inputs besides the class fields it reads, and the counter field it advances.
        /// </summary>
        private string GetForm3Details_Form24Q(string strFinYear)
        {

            // A single scratch value is reused for every field. Several fields only assign it for
            // the add and delete cases, so an update or PAN-update entry writes whatever it still
            // holds. In every such place the preceding field has already left it at the empty
            // string. Reordering fields can therefore change what those entries write.
            string strOuputTxt = "";
            // Holds how many of a group of amounts are positive. It is a double, but ToString
            // prints whole values without decimals, so a count of two comes out as "2".
            double pos = 0;

            // Collects the records of every entry, together with the follow-on text for added
            // entries, in the order the entries are enumerated.
            StringBuilder sb24Boj = new StringBuilder();

            // Convert.ToInt32 throws a FormatException for text that is not a plain integer, such
            // as "2012-13", and returns 0 for null. A null year therefore falls through to the
            // older layout in the else branch.
            if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) > 2012)
            {
                // Only entries with at least one of the four flags set to exactly 1 become
                // records. An entry with several flags set produces one record, and its status is
                // decided by the priority order further down.
                foreach (var item in c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetailsNew().Where(x => x.IsAddNew == 1 || x.IsDelete == 1 || x.IsUpdate == 1 || x.IsPANUpdate == 1))
                {
                    // The counter is a class-level field, so numbering carries on from whatever
                    // value it held before this call. It is incremented before being written, so
                    // if it held 4, this record is numbered 5.
                    c55d2e15c59b420199601615a9670e148++;
                    // The record number is the first field. It is written directly from the
                    // counter, not through strOuputTxt.
                    sb24Boj.Append(c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The second field is the fixed record code from Class_Constants. It is the
                    // same for every record written by this method.
                    strOuputTxt = Class_Constants.BOJRecordCode;
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The third field is the batch row number from flRowBatch. Every record in
                    // this call shares it, and it is also handed to the follow-on generators.
                    strOuputTxt = flRowBatch.ToString();
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // An added record uses the newly assigned salary record number, while any
                    // other refers back to the existing EmpRecordNo.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = item.NewEmpSalaryRecordNo.ToString();
                    }
                    else
                    {
                        strOuputTxt = item.EmpRecordNo;
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The status field follows a strict priority: add, then delete, then update,
                    // then PAN update. For example, an entry flagged both IsDelete and IsUpdate is
                    // written with the delete status only.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Constants.RecordStatusI;
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = Class_Constants.RecordStatusD;
                    }
                    else if (item.IsUpdate == 1)
                    {
                        strOuputTxt = Class_Constants.RecordStatusU;
                    }
                    else if (item.IsPANUpdate == 1)
                    {
                        // PAN-update entries are the one status written as a literal "P" instead
                        // of a Class_Constants value.
                        strOuputTxt = "P";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // This field is always empty, whatever the entry's flags.
                    strOuputTxt = "";
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Only added entries carry the PAN, trimmed of surrounding spaces. Every other
                    // status writes an empty field here.
                    if (item.IsAddNew == 1) { strOuputTxt = item.EmpPAN.Trim(); }
                    else { strOuputTxt = ""; }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Exactly one field is appended in every branch of this block, so the column
                    // count stays the same whichever path an entry takes.
                    if (item.IsAddNew != 1)
                    {
                        strOuputTxt = "";
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else if (item.IsAddNew == 1)
                    {
                        // The PAN is trimmed and upper-cased before comparison, so " PanIsApplied"
                        // also matches the first placeholder.
                        string tp = item.EmpPAN.Trim().ToUpper();
                        // Only when the PAN holds one of these three placeholder words does the
                        // reference field get a value. A real PAN leaves the reference empty.
                        if (tp == "PANISAPPLIED" || tp == "PENDINGPANAPPLIED" || tp == "NOTAVAILABLE")
                        {
                            //---------------------------------START PAN NO
                            if (item.PANRef.Trim().Length > 0)
                            {
                                // The reference is written as whatever Right returns for PANRef
                                // and 10. The check on the line above uses the trimmed PANRef, so
                                // a reference made only of spaces writes an empty field.
                                strOuputTxt = Right(item.PANRef, 10);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                strOuputTxt = "";
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            //---------------------------------END PAN NO
                        }
                        else
                        {
                            strOuputTxt = "";
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                    }

                    // An added entry writes its trimmed name and a deleted one writes nothing.
                    // Update and PAN-update entries fall through both branches and write the empty
                    // string left by the PAN reference block.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = item.EmpName.Trim();
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The category is written as stored, without trimming. Non-added entries end
                    // up with an empty field, as with the name.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = item.EmpCategory;
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Both employment dates are formatted day, month, four-digit year, giving for
                    // example "01042014". Every occurrence of Class_Constants.DefaultDateIndicator
                    // is then removed from the formatted text.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = item.EmpFrom.ToString("ddMMyyyy").Replace(Class_Constants.DefaultDateIndicator, "");
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strOuputTxt = item.EmpTo.ToString("ddMMyyyy").Replace(Class_Constants.DefaultDateIndicator, "");
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else
                    {
                        // Non-added entries still append two empty fields, one for each date, so
                        // later columns keep their positions.
                        strOuputTxt = "";
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }

                    if (item.IsAddNew == 1)
                    {
                        // The "000000.00" format pads to at least six integer digits and two
                        // decimals, so 1234.5 becomes "001234.50". Larger values are not cut, so
                        // 12345678 becomes "12345678.00". The decimal separator follows the
                        // current culture.
                        strOuputTxt = Class_Util.ConvertDouble(item.TotalSalary).ToString("000000.00");
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else
                    {
                        strOuputTxt = "";
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }

                    // This field is always empty and sits between total salary and the deduction
                    // count.
                    strOuputTxt = "";
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        // Counts how many of the three deduction amounts are positive. For
                        // example, 16ii = 2500, 16iii = 0 and 16ia = 50000 give pos = 2 and the
                        // field "2". A zero or negative amount is not counted.
                        pos = 0;
                        if (Class_Util.ConvertDouble(item.Deduction16ii) > 0) { pos = pos + 1; }
                        if (Class_Util.ConvertDouble(item.Deduction16iii) > 0) { pos = pos + 1; }
                        if (Class_Util.ConvertDouble(item.Deduction16ia) > 0) { pos = pos + 1; }
                        strOuputTxt = pos.ToString();
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Writes the total of those deductions in the same six-digit, two-decimal
                    // form. Deleted entries leave the field empty.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.Total16Deduction).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // Writes chargeable income for added entries, formatted like the other
                    // amounts. Deleted entries leave it empty.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.IncomeChargeable).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.OtherIncome).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Gross total income is the one amount written for both added and deleted
                    // entries, formatted the same way in each case.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.GrossTotalIncome).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.GrossTotalIncome).ToString("000000.00");
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // Added entries leave this field empty. Deleted entries repeat
                    // GrossTotalIncome when the argument year is above 2012 and write
                    // PreviousGrossTotal otherwise. Update and PAN-update entries write the empty
                    // string left from earlier fields.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = "";
                    }
                    else if (item.IsDelete == 1)
                    {
                        if (Class_Util.ConvertDouble(strFinYear) > 2012)
                        {
                            strOuputTxt = Class_Util.ConvertDouble(item.GrossTotalIncome).ToString("000000.00");
                        }
                        else
                        {
                            strOuputTxt = Class_Util.ConvertDouble(item.PreviousGrossTotal).ToString("000000.00");
                        }

                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // Counts the positive amounts among 80CCE, 80CCF and the other deductions. For
                    // example, 150000, 0 and 25000 give "2". Deleted entries write an empty field.
                    if (item.IsAddNew == 1)
                    {
                        pos = 0;
                        if (Class_Util.ConvertDouble(item.Ded80CCE) > 0) { pos = pos + 1; }
                        if (Class_Util.ConvertDouble(item.Ded80CCF) > 0) { pos = pos + 1; }
                        if (Class_Util.ConvertDouble(item.OtherDeduction) > 0) { pos = pos + 1; }
                        strOuputTxt = pos.ToString();

                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // This amount, and every one that follows it up to the shortfall, uses the
                    // same pattern. Added entries get a "000000.00" value and deleted entries get
                    // an empty field.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.TotalDeductionsChapterVIA).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.TotalTaxableIncome).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The tax figures are written one per field in a fixed order: income tax,
                    // surcharge, cess, relief, net tax, tax deposited and shortfall.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.IncomeTax).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.Surcharge).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.Cess).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.Reliefus89).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // Net income tax is written as stored. It is not derived here from the tax,
                    // surcharge, cess and relief fields written just before it.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.NetIncomeTax).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.TotalTaxDeposited).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.Shortfall).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Three fields that are always empty follow the shortfall.
                    strOuputTxt = "";
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // For argument years above 2012, a five-field group is written: four amounts
                    // and the higher-rate flag. Non-added entries write five empty fields instead,
                    // so the column count matches.
                    if (Class_Util.ConvertDouble(strFinYear) > 2012)
                    {
                        if (item.IsAddNew == 1)
                        {
                            strOuputTxt = Class_Util.ConvertDouble(item.TaxableAmtonwhichtaxdeduct).ToString("000000.00");
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = Class_Util.ConvertDouble(item.ReportedTaxableAmtonwhichtaxdeduct).ToString("000000.00");
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = Class_Util.ConvertDouble(item.TotalAmtofTDSbyCurrentEmployer).ToString("000000.00");
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = Class_Util.ConvertDouble(item.ReportedAmtofTDSbyPreviousEmployer).ToString("000000.00");
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // A null, empty or all-space flag is written as
                            // Class_Constants.ValueN. Any other value is written trimmed, exactly
                            // as entered.
                            if ((item.Whethertaxdeducted_at_higher_rate == null) || (item.Whethertaxdeducted_at_higher_rate.Trim() == ""))
                            { strOuputTxt = Class_Constants.ValueN; }
                            else
                            { strOuputTxt = item.Whethertaxdeducted_at_higher_rate.Trim(); }
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        else
                        {
                            strOuputTxt = "";
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                    }
                    // For argument years below 2012, six empty fields are written here. A year of
                    // exactly 2012 matches neither this test nor the one above, so it writes no
                    // fields at this point.
                    if (Class_Util.ConvertDouble(strFinYear) < 2012)
                    {
                        strOuputTxt = "";
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    }
                    // For argument years above 2015, a 21-field group is written: the rent flag,
                    // the landlord count, four landlord PAN and name pairs, the lender flag, the
                    // lender count, four lender pairs and the trustee flag.
                    if (Class_Util.ConvertDouble(strFinYear) > 2015)
                    {
                        if (item.IsAddNew == 1)
                        {
                            // An empty rent flag, or one already equal to Class_Constants.ValueN,
                            // is written as ValueN. Any other value is written unchanged, without
                            // trimming or case changes.
                            if (item.WhetherRentPaidExceeds1Lakh.ToString() == "" || item.WhetherRentPaidExceeds1Lakh.ToString() == Class_Constants.ValueN)
                            { strOuputTxt = Class_Constants.ValueN; }
                            else
                            { strOuputTxt = item.WhetherRentPaidExceeds1Lakh.ToString(); }
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The landlord count is written without padding or decimals, so 2 is
                            // written as "2".
                            strOuputTxt = Class_Util.ConvertDouble(item.TotalNoofLandlordPAN).ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // All four landlord pairs are always written, whatever the count field
                            // says. Unused pairs carry whatever the entry holds for them.
                            strOuputTxt = item.PANofLandlord_1.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.NameofLandlord_1.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.PANofLandlord_2.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.NameofLandlord_2.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.PANofLandlord_3.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.NameofLandlord_3.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.PANofLandlord_4.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.NameofLandlord_4.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The lender flag uses the same rule as the rent flag: empty becomes
                            // ValueN, and any other value is kept as written.
                            if (item.WhetherInterestPaidToLender.ToString() == "" || item.WhetherInterestPaidToLender.ToString() == Class_Constants.ValueN)
                            { strOuputTxt = Class_Constants.ValueN; }
                            else
                            { strOuputTxt = item.WhetherInterestPaidToLender.ToString(); }
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The lender count is written the same way as the landlord count, with
                            // no padding.
                            strOuputTxt = Class_Util.ConvertDouble(item.TotalNoofLenderPAN).ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strOuputTxt = item.PANofLender_1.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.NameofLender_1.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.PANofLender_2.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.NameofLender_2.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.PANofLender_3.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.NameofLender_3.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.PANofLender_4.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = item.NameofLender_4.ToString();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The trustee flag uses the same normalisation as the other two flags.
                            // The raw flag is tested again below to decide whether the
                            // superannuation fields are filled.
                            if (item.WhetherContributionPaidbyTrustee.ToString() == "" || item.WhetherContributionPaidbyTrustee.ToString() == Class_Constants.ValueN)
                            { strOuputTxt = Class_Constants.ValueN; }
                            else
                            { strOuputTxt = item.WhetherContributionPaidbyTrustee.ToString(); }
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        else
                        {
                            // Non-added entries write 21 empty fields, matching the width of the
                            // filled group.
                            strOuputTxt = "";
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                    }
                    else
                    {
                        // For argument years of 2015 or below, the group keeps the same width of
                        // 21 fields. It has 20 empty fields followed by one flag field.
                        strOuputTxt = "";
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        // That last field is ValueN for added entries and empty for the rest.
                        if (item.IsAddNew == 1) { strOuputTxt = Class_Constants.ValueN; }
                        else { strOuputTxt = ""; }
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    // For argument years above 2012, a 20-field superannuation group closes the
                    // record. Its last field is followed by a line break in every branch.
                    if (Class_Util.ConvertDouble(strFinYear) > 2012)
                    {
                        if (item.IsAddNew == 1)
                        {
                            // The raw trustee flag is upper-cased, so either "y" or "Y" fills the
                            // superannuation fields. Any other value, including ValueN, leaves
                            // them empty.
                            if (item.WhetherContributionPaidbyTrustee.ToString().ToUpper() == "Y")
                            {
                                // The fund name is written as stored. The contribution dates below
                                // use the same day, month, year formatting and indicator removal
                                // as the employment dates.
                                strOuputTxt = item.Name_Superannuation_fund.ToString();
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                strOuputTxt = item.ContributionDateFrom.ToString("ddMMyyyy").Replace(Class_Constants.DefaultDateIndicator, "");
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                strOuputTxt = item.ContributionDateTo.ToString("ddMMyyyy").Replace(Class_Constants.DefaultDateIndicator, "");
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                strOuputTxt = Class_Util.ConvertDouble(item.ContributionAmtRepaid).ToString("000000.00");
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                // The rate uses a shorter "000.00" pattern, so 7.5 becomes
                                // "007.50". Values of 1000 or more keep all their digits.
                                strOuputTxt = Class_Util.ConvertDouble(item.RateofTaxDeduction).ToString("000.00");
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                strOuputTxt = Class_Util.ConvertDouble(item.AmtofTaxDeducted_Superannuationfund).ToString("000000.00");
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                strOuputTxt = Class_Util.ConvertDouble(item.GrossTotalAmount_Contribution).ToString("000000.00");
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                // Thirteen empty fields follow the seven filled ones, making up
                                // the 20-field group.
                                strOuputTxt = "";
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                // The line break after the last field's separator ends this
                                // entry's record line.
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                            }
                            else
                            {
                                // Added entries without the trustee flag write the same 20 fields
                                // empty, again ending the line.
                                strOuputTxt = "";
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                            }
                        }
                        else
                        {
                            // Non-added entries write the same 20-field empty group, also ending
                            // with a line break.
                            strOuputTxt = "";
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                        }
                    }
                    else
                    {
                        // For argument years of 2012 or below, seven empty fields are written here
                        // instead of the 20-field group.
                        strOuputTxt = "";
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    // Only added entries get follow-on text, appended straight after their record.
                    // Deleted and updated entries end with their record alone.
                    if (item.IsAddNew == 1)
                    {
                        // Generate_Report6 receives the counter by ref, so any change it makes
                        // carries into the number of the next record and into the call below.
                        sb24Boj.Append(Generate_Report6(ref c55d2e15c59b420199601615a9670e148, flRowBatch, item.DblEmpSerial, item));
                        // This call gets the same counter, batch number, serial and entry, plus
                        // the argument year. Its text is appended after Generate_Report6's text.
                        sb24Boj.Append(moveDataIntoFileDetailRecordAy(ref c55d2e15c59b420199601615a9670e148, flRowBatch, item.DblEmpSerial, item, strFinYear));
                    }
                }
            }
            else
            {

                // This is the layout used when the stored year is 2012 or below. Entries come from
                // GetSalaryDetails and are filtered by the same four flags as the newer layout.
                foreach (var item in c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetails().Where(x => x.IsAddNew == 1 || x.IsDelete == 1 || x.IsUpdate == 1 || x.IsPANUpdate == 1))
                {
                    // The shared counter is used exactly as in the newer layout, so numbering runs
                    // on across both the records and the follow-on text.
                    c55d2e15c59b420199601615a9670e148++;
                    sb24Boj.Append(c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    strOuputTxt = Class_Constants.BOJRecordCode;
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    strOuputTxt = flRowBatch.ToString();
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The record number follows the same add-versus-existing rule as the newer
                    // layout.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = item.NewEmpSalaryRecordNo.ToString();
                    }
                    else
                    {
                        strOuputTxt = item.EmpRecordNo;
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Status priority matches the newer layout: add, delete, update, then "P" for
                    // PAN update.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Constants.RecordStatusI;
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = Class_Constants.RecordStatusD;
                    }
                    else if (item.IsUpdate == 1)
                    {
                        strOuputTxt = Class_Constants.RecordStatusU;
                    }
                    else if (item.IsPANUpdate == 1)
                    {
                        strOuputTxt = "P";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    strOuputTxt = "";
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    if (item.IsAddNew == 1) { strOuputTxt = item.EmpPAN.Trim(); }
                    else { strOuputTxt = ""; }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The PAN reference is handled as in the newer layout, with exactly one field
                    // written in every branch.
                    if (item.IsAddNew != 1)
                    {
                        strOuputTxt = "";
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else if (item.IsAddNew == 1)
                    {
                        string tp = item.EmpPAN.Trim().ToUpper();
                        if (tp == "PANISAPPLIED" || tp == "PENDINGPANAPPLIED" || tp == "NOTAVAILABLE")
                        {
                            //---------------------------------START PAN NO
                            if (item.PANRef.Trim().Length > 0)
                            {
                                strOuputTxt = Right(item.PANRef, 10);
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                strOuputTxt = "";
                                sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            //---------------------------------END PAN NO
                        }
                        else
                        {
                            strOuputTxt = "";
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                    }

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = item.EmpName.Trim();
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = item.EmpCategory;
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = item.EmpFrom.ToString("ddMMyyyy").Replace(Class_Constants.DefaultDateIndicator, "");
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strOuputTxt = item.EmpTo.ToString("ddMMyyyy").Replace(Class_Constants.DefaultDateIndicator, "");
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else
                    {
                        strOuputTxt = "";
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }

                    // Total salary is written for added entries and left empty for deleted ones.
                    // Update entries write the empty string left by the date fields above.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.TotalSalary).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    strOuputTxt = "";
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // This layout counts only two deductions, 16ii and 16iii. For example, 2500
                    // and 0 give "1", so the field can range from 0 to 2 here.
                    if (item.IsAddNew == 1)
                    {
                        pos = 0;
                        if (Class_Util.ConvertDouble(item.Deduction16ii) > 0) { pos = pos + 1; }
                        if (Class_Util.ConvertDouble(item.Deduction16iii) > 0) { pos = pos + 1; }
                        strOuputTxt = pos.ToString();
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.Total16Deduction).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.IncomeChargeable).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.OtherIncome).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.GrossTotalIncome).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.GrossTotalIncome).ToString("000000.00");
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // As in the newer layout, deleted entries write GrossTotalIncome here when the
                    // argument year is above 2012 and PreviousGrossTotal otherwise.
                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = "";
                    }
                    else if (item.IsDelete == 1)
                    {
                        if (Class_Util.ConvertDouble(strFinYear) > 2012)
                        {
                            strOuputTxt = Class_Util.ConvertDouble(item.GrossTotalIncome).ToString("000000.00");
                        }
                        else
                        {
                            strOuputTxt = Class_Util.ConvertDouble(item.PreviousGrossTotal).ToString("000000.00");
                        }

                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // The Chapter VIA count uses the same three amounts as the newer layout,
                    // giving a value from 0 to 3.
                    if (item.IsAddNew == 1)
                    {
                        pos = 0;
                        if (Class_Util.ConvertDouble(item.Ded80CCE) > 0) { pos = pos + 1; }
                        if (Class_Util.ConvertDouble(item.Ded80CCF) > 0) { pos = pos + 1; }
                        if (Class_Util.ConvertDouble(item.OtherDeduction) > 0) { pos = pos + 1; }
                        strOuputTxt = pos.ToString();

                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.TotalDeductionsChapterVIA).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.TotalTaxableIncome).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.IncomeTax).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.Surcharge).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.Cess).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.Reliefus89).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.NetIncomeTax).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.TotalTaxDeposited).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (item.IsAddNew == 1)
                    {
                        strOuputTxt = Class_Util.ConvertDouble(item.Shortfall).ToString("000000.00");
                    }
                    else if (item.IsDelete == 1)
                    {
                        strOuputTxt = "";
                    }
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Three fields that are always empty follow the shortfall, as in the newer
                    // layout.
                    strOuputTxt = "";
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // In this branch only added entries write fields. Other entries append nothing
                    // in this block.
                    if (Class_Util.ConvertDouble(strFinYear) > 2012)
                    {
                        if (item.IsAddNew == 1)
                        {
                            strOuputTxt = Class_Util.ConvertDouble(item.TaxableAmtonwhichtaxdeduct).ToString("000000.00");
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = Class_Util.ConvertDouble(item.ReportedTaxableAmtonwhichtaxdeduct).ToString("000000.00");
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = Class_Util.ConvertDouble(item.TotalAmtofTDSbyCurrentEmployer).ToString("000000.00");
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strOuputTxt = Class_Util.ConvertDouble(item.ReportedAmtofTDSbyPreviousEmployer).ToString("000000.00");
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // The higher-rate flag is written trimmed, with no ValueN default.
                            // Environment.NewLine follows its separator, so the fields written
                            // after it go onto the next line of the text.
                            strOuputTxt = item.Whethertaxdeducted_at_higher_rate.Trim();
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                            // Twenty empty fields follow.
                            strOuputTxt = "";
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // Both year branches here write the same thing: ValueN for an added
                            // entry.
                            if (Class_Util.ConvertDouble(strFinYear) > 2013)
                            {
                                if (item.IsAddNew == 1) { strOuputTxt = Class_Constants.ValueN; sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e); }
                                else { strOuputTxt = ""; sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e); } }
                            else
                            {
                                if (item.IsAddNew == 1) { strOuputTxt = Class_Constants.ValueN; sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e); }
                                else { strOuputTxt = ""; sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e); } }
                            // Twenty more empty fields follow, and the last one ends with a line
                            // break.
                            strOuputTxt = "";
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            sb24Boj.Append((strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e) + Environment.NewLine);
                        }
                    }
                    else
                    {
                        // For argument years of 2012 or below, twenty-five empty fields are
                        // written here.
                        strOuputTxt = "";
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        // The next field is ValueN when the argument year is above 2013 and empty
                        // otherwise.
                        if (Class_Util.ConvertDouble(strFinYear) > 2013)
                        {
                            strOuputTxt = Class_Constants.ValueN;
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        else
                        {
                            strOuputTxt = "";
                            sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        // Twenty empty fields close the record, and the last one is followed by a
                        // line break.
                        strOuputTxt = "";
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb24Boj.Append(strOuputTxt + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                    }
                    // As in the newer layout, only added entries get the two follow-on blocks,
                    // using the shared counter by ref.
                    if (item.IsAddNew == 1)
                    {
                        sb24Boj.Append(Generate_Report6(ref c55d2e15c59b420199601615a9670e148, flRowBatch, item.DblEmpSerial, item));
                        sb24Boj.Append(moveDataIntoFileDetailRecordAy(ref c55d2e15c59b420199601615a9670e148, flRowBatch, item.DblEmpSerial, item, strFinYear));
                    }
                }
            }
            // Returns the accumulated text. The result is the empty string when no entry matched
            // the filter.
            return sb24Boj.ToString();
        }
    }
}
