/*
 * Turns the text of a return into records in Globals.ReturnData by reading it line by line and
 * choosing a handler from the record type in field 1, so the order of lines matters. The header
 * must come before the deductor line, which reads Getfileheader(0); the deductor line must come
 * before challan, deductee and salary lines, which read GetDeductordetails(0) for the period and
 * financial year; a deductee takes its section from the challan read last; and salary detail lines
 * write into the salary record at position employeeSerial - 1. Counters and the section 16
 * deduction sums are locals carried from line to line. The financial year decides which fields are
 * read and which salary lists receive each employee, and records added before a failure stay in
 * Globals.ReturnData.
 */
using System;
using System.Windows.Forms;
using A;
using RevisedReturn.BLL;

namespace RevisedReturn
    {
    public partial class MainPage : Form
        {
        /// <summary>
        /// Parses a consolidated return text into Globals.ReturnData, one '^'-separated record per
        /// line, dispatching on the record type in field 1. Returns false when the file is not
        /// consolidated, the form type does not match, a deductee lacks a section, or a line
        /// cannot be read; true otherwise.
        /// </summary>
        private bool ParseReturnFile(string fileText)
            {
            // result starts true and turns false only on a failed check or on an exception raised
            // while reading a non-empty piece of the text.
            var result = true;
            // One separator array serves both splits: newline here to cut the text into lines,
            // then '^', set inside the loop, to cut each line into fields.
            var separator = new char[1];
            separator[0] = '\n';
            // Splitting on '\n' alone keeps any '\r' from Windows line endings at the end of each
            // piece, so the last field of such a line carries it; a text that ends with a newline
            // yields one empty final piece.
            var lines = fileText.Split(separator);
            // Declared outside the loop because the catch block reads lines[lineIndex] to decide
            // whether a failed piece was blank.
            var lineIndex = 0;
            // Zero-based counts of challan, deductee and salary records read so far; each value is
            // stored on its record before being incremented, so the first record of each type gets
            // 0.
            var challanIndex = 0;
            var deducteeIndex = 0;
            var salaryIndex = 0;
            // Scratch text for the format-then-parse rounding applied to amounts below; it is
            // cleared before most uses but always overwritten by the format call anyway.
            var amountText = "";
            // Day, month and year of the header date joined with the separator from pool entry
            // 34778; it stays empty when the header date is zero and is shown in the message on
            // the deductor line.
            var fileDate = "";
            // Holds the '^'-split fields of the current line; every handler indexes into it by
            // position, so a line shorter than the highest index a handler reads throws.
            string[] fields;
            // deducteeSrNo follows the serial number in field 4 of deductee lines, while
            // deducteeCount simply counts deductee lines and is never reset during the parse.
            var deducteeSrNo = 0;
            var deducteeCount = 0.0;
            // The gross salary and three section 16 deductions belong to the latest salary line;
            // salary detail lines update them and recompute the totals from them.
            double grossSalary = 0, deduction16ii = 0, deduction16iii = 0, deduction16ia = 0;
            // One-based number of the latest salary line; detail lines use employeeSerial - 1 as
            // their index into the salary lists.
            var employeeSerial = 0;
            // Every piece of the split text is visited once, in file order, unless a failed check
            // breaks out of the loop or returns.
            for (lineIndex = 0; lineIndex < lines.Length; lineIndex++)
                {
                // amount holds a parsed double and value a decimal; both are rounded by formatting
                // with a pool format string and parsing the text back.
                double amount;
                decimal value;
                // Any exception while reading a line, such as a field index beyond the end of a
                // short line, lands in the catch at the end of the loop.
                try
                    {
                    // Set on each pass because the same array held '\n' for the first split; after
                    // the first pass it is already '^'.
                    separator[0] = '^';
                    fields = lines[lineIndex].ToString().Split(separator);

                    // Field 1 holds the record type; a piece with no '^' has only field 0, so this
                    // index throws and the catch decides whether the piece counts as a failure.
                    if (fields[1].ToString() == StringPool.Get(34773))
                        {
                        // Header fields 2, 3 and 4 are kept as text; field 4 is also read as the
                        // file date just below.
                        Globals.ReturnData.fileheader.f3 = fields[2];
                        Globals.ReturnData.fileheader.f4 = fields[3];
                        Globals.ReturnData.fileheader.f5 = fields[4];
                        // The date field is first parsed as a number, so non-numeric or empty text
                        // throws here; a positive value is then read as eight characters with day
                        // at positions 0-1, month at 2-3 and year at 4-7.
                        var fileDateNumber = Convert.ToDouble(fields[4]);
                        if (fileDateNumber > 0)
                            {
                            // Substring needs at least eight characters, so a shorter positive
                            // date throws and stops the parse through the catch.
                            var day = fields[4].Substring(0, 2);
                            var month = fields[4].Substring(2, 2);
                            var year = fields[4].Substring(4, 4);
                            fileDate = day + StringPool.Get(34778) + month +
                                 StringPool.Get(34778) + year;
                            }

                        // Fields 6 and 9 are copied later into the deductor record as uploader
                        // type and line count.
                        Globals.ReturnData.fileheader.F7 = fields[6];
                        Globals.ReturnData.fileheader.F10 = fields[9];
                        // A return counts as consolidated only when the trimmed field 14 is
                        // exactly 20 characters long; a value of 19 or 21 characters sets the flag
                        // false and ends the parse below.
                        if (fields[14].ToString().Trim().Length == 20)
                            Globals.ReturnData.fileheader.FlagConsolidated = true;
                        else
                            Globals.ReturnData.fileheader.FlagConsolidated = false;
                        // The hash keeps the untrimmed field 14, while a field of spaces only is
                        // stored as empty.
                        if (fields[14].ToString().Trim() != "")
                            Globals.ReturnData.fileheader.HashValueConsolidated = fields[14].ToString();
                        else
                            Globals.ReturnData.fileheader.HashValueConsolidated = "";

                        // Checked after the flag and hash are stored, so the header object holds
                        // those values even when the parse ends here without calling
                        // Addfileheader.
                        if (Globals.ReturnData.fileheader.FlagConsolidated == false)
                            {
                            MessageBox.Show(
                                StringPool.Get(34781),
                                StringPool.Get(34864),
                                MessageBoxButtons.OK);
                            // break rather than return, so the method still reaches its final
                            // return with result false.
                            result = false;
                            break;
                            }
                        // Adds the header so the deductor line can read it back as
                        // Getfileheader(0); only the first header is read back by this method.
                        Globals.ReturnData.Addfileheader();
                        }
                    else if (fields[1].ToString() == StringPool.Get(34927))
                        {
                        // The form name is field 4 of the deductor line; both checks below use it
                        // before any other deductor field is stored.
                        Globals.ReturnData.Deductordetails.FormName = fields[4];

                        // When Class_Util.Global_DBType is 2, only the form named by pool entry
                        // 182 is accepted; any other form ends the method at once with false,
                        // skipping the rest of the lines.
                        if (Class_Util.Global_DBType == 2 &&
                            Globals.ReturnData.Deductordetails.FormName.ToString() !=
                            StringPool.Get(182))
                            {
                            MessageBox.Show(StringPool.Get(34932));
                            return false;
                            }
                        // The form in the file must equal Globals.ReturnData.FormType, which has
                        // to be set before this method is called; a mismatch ends the parse with
                        // false.
                        if (Globals.ReturnData.Deductordetails.FormName !=
                            Globals.ReturnData.FormType)
                            {
                            MessageBox.Show(
                                StringPool.Get(35003),
                                StringPool.Get(34864),
                                MessageBoxButtons.OK);
                            result = false;
                            break;
                            }
                        // ChangeType is set to pool entry 35064 on every deductor line rather than
                        // read from the file.
                        Globals.ReturnData.Deductordetails.ChangeType = StringPool.Get(35064);
                        // Deductor fields 12 to 43 and 47 to 48 are mapped by position; field 45
                        // is read further down and 44 and 46 are not used.
                        Globals.ReturnData.Deductordetails.TANNo = fields[12];
                        Globals.ReturnData.Deductordetails.PANNo = fields[14];
                        // Assessment year and financial year are kept as raw text; only the
                        // financial year is reduced to a year number below.
                        Globals.ReturnData.Deductordetails.Assessmentyear = fields[15];
                        Globals.ReturnData.Deductordetails.FinancialYear = fields[16];
                        // The first four characters of the financial year become strFinYear, the
                        // text that later year checks convert with Class_Util.ConvertInt; a field
                        // shorter than four characters throws here.
                        Globals.ReturnData.strFinYear = fields[16].Substring(0, 4);
                        Globals.ReturnData.Deductordetails.Period = fields[17];
                        // QtrPeriod keeps a second copy of the period on ReturnData itself,
                        // outside the deductor record.
                        Globals.ReturnData.QtrPeriod = fields[17];
                        Globals.ReturnData.Deductordetails.NameOFDeductor = fields[18];
                        Globals.ReturnData.Deductordetails.DeductorBranch = fields[19];
                        Globals.ReturnData.Deductordetails.DeductorAdd1 = fields[20];
                        Globals.ReturnData.Deductordetails.DeductorAdd2 = fields[21];
                        Globals.ReturnData.Deductordetails.DeductorAdd3 = fields[22];
                        Globals.ReturnData.Deductordetails.DeductorAdd4 = fields[23];
                        Globals.ReturnData.Deductordetails.DeductorAdd5 = fields[24];
                        Globals.ReturnData.Deductordetails.DeductorState = fields[25];
                        // The pin code goes through Class_Util.ConvertString, unlike the
                        // neighbouring fields that are stored as read.
                        Globals.ReturnData.Deductordetails.DeductorPinCode = Class_Util.ConvertString(fields[26]);
                        Globals.ReturnData.Deductordetails.DeductorEmailID = fields[27];
                        Globals.ReturnData.Deductordetails.DeductorSTD = fields[28];
                        Globals.ReturnData.Deductordetails.DeductorTelePhone = fields[29];
                        // Change-of-address flag and deductor type are stored upper-cased.
                        Globals.ReturnData.Deductordetails.DeductorChAddress = fields[30].ToString().ToUpper();
                        Globals.ReturnData.Deductordetails.DeductorType = fields[31].ToString().ToUpper();

                        // Fields 32 to 41 describe the responsible person in the same order as the
                        // deductor block: name, designation, five address lines, state, pin and
                        // e-mail.
                        Globals.ReturnData.Deductordetails.RespName = fields[32];
                        Globals.ReturnData.Deductordetails.RespDesig = fields[33];
                        Globals.ReturnData.Deductordetails.RespAdd1 = fields[34];
                        Globals.ReturnData.Deductordetails.RespAdd2 = fields[35];
                        Globals.ReturnData.Deductordetails.RespAdd3 = fields[36];
                        Globals.ReturnData.Deductordetails.RespAdd4 = fields[37];
                        Globals.ReturnData.Deductordetails.RespAdd5 = fields[38];
                        Globals.ReturnData.Deductordetails.RespState = fields[39];
                        Globals.ReturnData.Deductordetails.RespPIN = fields[40];
                        Globals.ReturnData.Deductordetails.RespEmail = fields[41];
                        Globals.ReturnData.Deductordetails.Remark = fields[42];
                        Globals.ReturnData.Deductordetails.RespSTD = fields[43];
                        // The telephone comes from field 47, after the change-of-address flag in
                        // field 45.
                        Globals.ReturnData.Deductordetails.RespTelephone = fields[47];
                        // LastSalaryDetailsRecordNo keeps the raw text of field 48.
                        Globals.ReturnData.Deductordetails.LastSalaryDetailsRecordNo = fields[48];
                        // Fields 54 to 60 and 68 exist only on longer deductor lines, so they are
                        // read only when the line reaches them.
                        if (fields.Length > 60)
                            {
                            Globals.ReturnData.Deductordetails.PAOCode = fields[54];
                            Globals.ReturnData.Deductordetails.DDOCode = fields[55];
                            Globals.ReturnData.Deductordetails.Ministry = fields[56];
                            Globals.ReturnData.Deductordetails.OtherMinistry = fields[57];
                            Globals.ReturnData.Deductordetails.RespPANNo = fields[58];
                            Globals.ReturnData.Deductordetails.PAORegNo = fields[59];
                            Globals.ReturnData.Deductordetails.DDORegNo = fields[60];
                            // Field 68 needs a line of at least 69 fields; a long line shorter
                            // than that leaves AINo unchanged by this record.
                            if (fields.Length > 68)
                                Globals.ReturnData.Deductordetails.AINo = fields[68];
                            }

                        // The message is shown whenever the stored header date text is non-empty;
                        // for a date of all zeros fileDate stays empty, so the message shows no
                        // date.
                        if (Globals.ReturnData.Getfileheader(0).f5 != "")
                            {
                            // The message is informational only: the parse carries on after the
                            // user closes it.
                            MessageBox.Show(
                                StringPool.Get(35067) + fileDate +
                                StringPool.Get(35138) +
                                Environment.NewLine +
                                StringPool.Get(35211) +
                                Environment.NewLine +
                                StringPool.Get(35334) +
                                Environment.NewLine +
                                StringPool.Get(35347),
                                StringPool.Get(34864),
                                MessageBoxButtons.OK);
                            }

                        // Receipt numbers, expected challan count and the change flags are read
                        // after the message; ExptChallanNo is parsed as a float.
                        Globals.ReturnData.Deductordetails.ReceiptNoofOriginalReturn = fields[7];
                        Globals.ReturnData.Deductordetails.PreviousRRR = fields[8];
                        Globals.ReturnData.Deductordetails.ExptChallanNo = Class_Util.ConvertFloat(fields[13]);
                        Globals.ReturnData.Deductordetails.DeductorChAddress = fields[30];
                        Globals.ReturnData.Deductordetails.ChngAddResp = fields[45].ToString().ToUpper();
                        // Expected challan record number and the second change-of-address flag
                        // mirror the values just read.
                        Globals.ReturnData.Deductordetails.ExpectedChallanRecordNo =
                            Globals.ReturnData.Deductordetails.ExptChallanNo;
                        Globals.ReturnData.Deductordetails.ChngAddResp1 =
                            Globals.ReturnData.Deductordetails.ChngAddResp;
                        // File type, uploader type, line count and consolidated flag come from the
                        // first header record, so this code relies on a header having been added
                        // earlier.
                        Globals.ReturnData.Deductordetails.FileType =
                            Globals.ReturnData.Getfileheader(0).f3;
                        Globals.ReturnData.Deductordetails.UploaderType =
                            Globals.ReturnData.Getfileheader(0).F7;
                        Globals.ReturnData.Deductordetails.CountofLineinfile =
                            Globals.ReturnData.Getfileheader(0).F10;
                        Globals.ReturnData.Deductordetails.ConsolidateFlage =
                            Globals.ReturnData.Getfileheader(0).FlagConsolidated;
                        // Adds the deductor; challan, deductee and salary lines later read it back
                        // as GetDeductordetails(0).
                        Globals.ReturnData.AddDeductordetails();
                        }
                    else if (fields[1].ToString() == StringPool.Get(35599))
                        {
                        // BaseIndexCD is this challan's zero-based position among the challans of
                        // this parse.
                        Globals.ReturnData.ChalanDetails.BaseIndexCD = challanIndex;
                        // The return period comes from the first deductor record rather than from
                        // the challan line.
                        Globals.ReturnData.ChalanDetails.ReturnPeriodFromDate =
                            Globals.ReturnData.GetDeductordetails(0).ReturnPeriodFromDate;
                        Globals.ReturnData.ChalanDetails.ReturnPeriodToDate =
                            Globals.ReturnData.GetDeductordetails(0).ReturnPeriodToDate;

                        // The serial number from field 3 is later copied into each deductee under
                        // this challan as taxdepno.
                        Globals.ReturnData.ChalanDetails.SerialNo = Class_Util.ConvertInt(fields[3]);
                        // Branch challan number and voucher number are both kept; LastVoucherNo
                        // below chooses between them.
                        Globals.ReturnData.ChalanDetails.BranchChallanNo = fields[11];
                        Globals.ReturnData.ChalanDetails.VoucherNo = fields[13];
                        Globals.ReturnData.ChalanDetails.BranchCode = fields[15];

                        // The payment date is converted only when field 17 is non-empty; otherwise
                        // this line leaves both date properties unchanged.
                        if (fields[17].ToString().Length > 0)
                            {
                            Globals.ReturnData.ChalanDetails.dateOfPayment = Class_Util.ConvertDate(fields[17]);
                            Globals.ReturnData.ChalanDetails.LastDateOnWhichTaxDeposited =
                                Class_Util.ConvertDate(fields[17]);
                            }

                        // The tax section from field 20 is what deductee lines inherit as
                        // SectionDetail.
                        Globals.ReturnData.ChalanDetails.TaxSection = fields[20];

                        amountText = "";
                        // Each amount follows the same three steps: Class_Util.ConvertFloat,
                        // format with the pattern in pool entry 35604, then Convert.ToDecimal, so
                        // the stored decimal keeps only what that pattern keeps.
                        amount = Class_Util.ConvertFloat(fields[21]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.ChalanDetails.RateAmount = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[22]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.ChalanDetails.SurchargeAmount = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[23]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.ChalanDetails.CessAmount = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[24]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.ChalanDetails.InterestAmt = Convert.ToDecimal(amountText);
                        amountText = "";
                        // The amount for others comes from field 25; fields 26 and 28 are read out
                        // of order just below.
                        amount = Class_Util.ConvertFloat(fields[25]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.ChalanDetails.Others = Convert.ToDecimal(amountText);
                        amountText = "";
                        // The amount deducted comes from field 28 and is read before the total in
                        // field 26; it is the fallback for LastTotalTDSDeposit below.
                        amount = Class_Util.ConvertFloat(fields[28]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.ChalanDetails.AmountDeducted = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[26]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(amountText);
                        // Cheque number, book entry and remarks come from fields 35 to 37.
                        Globals.ReturnData.ChalanDetails.OthChqno = fields[35];
                        Globals.ReturnData.ChalanDetails.BookEntry = fields[36];
                        // An empty book entry field defaults to pool entry 189.
                        if (Globals.ReturnData.ChalanDetails.BookEntry == "")
                            Globals.ReturnData.ChalanDetails.BookEntry = StringPool.Get(189);
                        Globals.ReturnData.ChalanDetails.Remarks = fields[37];

                        // Here the pool text itself is converted, so deductee interest and other
                        // amounts both start at that parsed value for every challan.
                        amountText = StringPool.Get(35604);
                        Globals.ReturnData.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(amountText);
                        Globals.ReturnData.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(amountText);

                        // Raw text of fields not mapped to named properties is kept as LineN, with
                        // N matching the field index.
                        Globals.ReturnData.ChalanDetails.Line0 = fields[0];
                        Globals.ReturnData.ChalanDetails.Line1 = fields[1];
                        Globals.ReturnData.ChalanDetails.Line2 = fields[2];
                        Globals.ReturnData.ChalanDetails.Line4 = fields[4];
                        // Line5 is what deductee lines compare with pool entry 189 to decide
                        // whether to copy this challan's numbers.
                        Globals.ReturnData.ChalanDetails.Line5 = fields[5];
                        Globals.ReturnData.ChalanDetails.Line29 = fields[29];
                        Globals.ReturnData.ChalanDetails.Line30 = fields[30];
                        Globals.ReturnData.ChalanDetails.Line31 = fields[31];
                        Globals.ReturnData.ChalanDetails.Line32 = fields[32];
                        Globals.ReturnData.ChalanDetails.Line33 = fields[33];
                        Globals.ReturnData.ChalanDetails.Line34 = fields[34];
                        Globals.ReturnData.ChalanDetails.Line38 = fields[38];

                        // The expected deductee serial is field 7 minus one, so a field of "5"
                        // gives 4.
                        Globals.ReturnData.ChalanDetails.ExptDeducteeSrNo =
                            Class_Util.ConvertInt(fields[7]) - 1;
                        // The matching indicator in field 8 is stored as raw text.
                        Globals.ReturnData.ChalanDetails.ChallanMatchingInd = fields[8];

                        // Interest and other amounts for this challan come from fields 33 and 34,
                        // the same fields kept raw as Line33 and Line34.
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[33]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.ChalanDetails.InterestAmtthisChallan = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[34]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(amountText);

                        amountText = "";
                        // The balance amount goes through the same rounding, from field 37.
                        amount = Class_Util.ConvertFloat(fields[37]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.ChalanDetails.BalanceChallanAmt = Convert.ToDecimal(amountText);

                        // The year test uses FFinYear of the first deductor record, not
                        // strFinYear.
                        if (Class_Util.ConvertInt(Globals.ReturnData.GetDeductordetails(0).FFinYear) >
                            2012)
                            {
                            // The late fee needs at least 40 fields; shorter lines leave late fee
                            // and minor head unchanged by this record.
                            if (fields.Length >= 40)
                                {
                                amountText = "";
                                amount = Class_Util.ConvertFloat(fields[39]);
                                amountText = amount.ToString(StringPool.Get(35604));
                                Globals.ReturnData.ChalanDetails.Latefee = Convert.ToDecimal(amountText);

                                // With exactly 40 fields there is no field 40, so the minor head
                                // is taken as zero.
                                Globals.ReturnData.ChalanDetails.MinorHead =
                                    fields.Length > 40 ? Class_Util.ConvertInt(fields[40]) : 0;
                                // A minor head of 0, whether read from field 40 or defaulted,
                                // becomes 200.
                                if (Globals.ReturnData.ChalanDetails.MinorHead == 0)
                                    {
                                    Globals.ReturnData.ChalanDetails.MinorHead = 200;
                                    }
                                }
                            }

                        // LastTotalTDSDeposit is the total tax when positive, else the amount
                        // deducted; a total of 0 with 1500 deducted stores 1500, and a total of
                        // 2000 stores 2000 whatever was deducted.
                        if (Globals.ReturnData.ChalanDetails.TotalTaxAmt <= 0)
                            {
                            amountText = "";
                            value = Globals.ReturnData.ChalanDetails.AmountDeducted;
                            amountText = value.ToString(StringPool.Get(35604));
                            Globals.ReturnData.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(amountText);
                            }
                        else
                            {
                            amountText = "";
                            value = Globals.ReturnData.ChalanDetails.TotalTaxAmt;
                            amountText = value.ToString(StringPool.Get(35604));
                            Globals.ReturnData.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(amountText);
                            }

                        if (Globals.ReturnData.ChalanDetails.BranchChallanNo == null)
                            Globals.ReturnData.ChalanDetails.LastVoucherNo = "";

                        // A branch challan number that is non-blank after trimming is used; one of
                        // spaces only falls back to the voucher number from field 13.
                        if (Globals.ReturnData.ChalanDetails.BranchChallanNo.Trim().Length > 0)
                            Globals.ReturnData.ChalanDetails.LastVoucherNo =
                                Globals.ReturnData.ChalanDetails.BranchChallanNo;
                        else
                            Globals.ReturnData.ChalanDetails.LastVoucherNo =
                                Globals.ReturnData.ChalanDetails.VoucherNo;
                        // LastBranchCode mirrors the branch code from field 15.
                        Globals.ReturnData.ChalanDetails.LastBranchCode =
                            Globals.ReturnData.ChalanDetails.BranchCode;

                        // Incremented before the add, so the next challan's BaseIndexCD is one
                        // higher.
                        challanIndex++;

                        // Adds the challan; deductee lines that follow read it as the last entry
                        // of ObservChalanDetails.
                        Globals.ReturnData.AddChalanDetails();
                        }
                    else if (fields[1].ToString() == StringPool.Get(35613))
                        {
                        // Party.id lives on the shared Party object and is not reset here, so it
                        // keeps counting across every deductee line of the parse.
                        Globals.ReturnData.Party.id++;
                        deducteeSrNo++;
                        deducteeCount++;
                        // BaseIndexDD is the zero-based position of this deductee, while SerialNo
                        // below is the one-based count held in deducteeCount.
                        Globals.ReturnData.Party.BaseIndexDD = deducteeIndex;
                        Globals.ReturnData.Party.ReturnPeriodFromDate =
                            Globals.ReturnData.GetDeductordetails(0).ReturnPeriodFromDate;
                        Globals.ReturnData.Party.ReturnPeriodToDate =
                            Globals.ReturnData.GetDeductordetails(0).ReturnPeriodToDate;
                        Globals.ReturnData.Party.SerialNo = deducteeCount;

                        // The deductee is tied to the challan read last, found at index Count - 1
                        // of ObservChalanDetails, so a deductee line needs a challan line before
                        // it.
                        if (Globals.ReturnData.GetChalanDetails(
                            Globals.ReturnData.ObservChalanDetails.Count - 1).Line5 ==
                            StringPool.Get(189))
                            {
                            // When that challan's Line5 matches pool entry 189, section, deposit
                            // serial, challan number, branch code and total tax are all copied
                            // from it.
                            Globals.ReturnData.Party.SectionDetail =
                                Globals.ReturnData.GetChalanDetails(
                                    Globals.ReturnData.ObservChalanDetails.Count - 1).TaxSection
                                    .ToUpper();
                            // The challan's serial number is turned into text and back into an int
                            // for taxdepno.
                            Globals.ReturnData.Party.taxdepno = Class_Util.ConvertInt(
                                Globals.ReturnData.GetChalanDetails(
                                    Globals.ReturnData.ObservChalanDetails.Count - 1).SerialNo.ToString());

                            Globals.ReturnData.Party.ChallanNo =
                                Globals.ReturnData.GetChalanDetails(
                                    Globals.ReturnData.ObservChalanDetails.Count - 1).BranchChallanNo;

                            Globals.ReturnData.Party.BankBrCode =
                                Globals.ReturnData.GetChalanDetails(
                                    Globals.ReturnData.ObservChalanDetails.Count - 1).BranchCode;

                            // The challan's total tax is rounded through the same pattern and
                            // becomes the deductee's TotalTDS.
                            amountText = "";
                            value =
                                Globals.ReturnData.GetChalanDetails(
                                    Globals.ReturnData.ObservChalanDetails.Count - 1).TotalTaxAmt;
                            amountText = value.ToString(StringPool.Get(35604));
                            Globals.ReturnData.Party.TotalTDS = Convert.ToDecimal(amountText);
                            }
                        else
                            {
                            // Otherwise only section and deposit serial are copied; ChallanNo gets
                            // pool entry 35064, and BankBrCode and TotalTDS are not set by this
                            // line.
                            Globals.ReturnData.Party.SectionDetail =
                                Globals.ReturnData.GetChalanDetails(
                                    Globals.ReturnData.ObservChalanDetails.Count - 1)
                                    .TaxSection.ToUpper();
                            Globals.ReturnData.Party.taxdepno = Class_Util.ConvertInt(
                                Globals.ReturnData.GetChalanDetails(
                                    Globals.ReturnData.ObservChalanDetails.Count - 1).SerialNo.ToString());
                            Globals.ReturnData.Party.ChallanNo = StringPool.Get(35064);
                            }

                        // The running serial is replaced by field 4 whenever they differ; with the
                        // counter at 3 and field 4 reading 7, deducteeSrNo becomes 7, and the next
                        // deductee line raises it to 8 before comparing.
                        if (Class_Util.ConvertInt(fields[4]) != deducteeSrNo)
                            deducteeSrNo = Class_Util.ConvertInt(fields[4]);

                        // DDSerialNum is field 4 parsed as a float, kept apart from the int-based
                        // SrNo.
                        Globals.ReturnData.Party.DDSerialNum = Class_Util.ConvertFloat(fields[4]);
                        // Field 7 is stored both as status and, further down, as DeducteeCode.
                        Globals.ReturnData.Party.status = fields[7];
                        // The PAN is stored three ways: PANNo, LastPartyPANNo and, further down,
                        // LastPANNo.
                        Globals.ReturnData.Party.PANNo = fields[9];
                        Globals.ReturnData.Party.LastPartyPANNo = fields[9];
                        Globals.ReturnData.Party.LstPartyEmpPANRefNo = fields[10];
                        Globals.ReturnData.Party.PANREFNO = fields[11];
                        Globals.ReturnData.Party.pname = fields[12];

                        // For the three form types in pool entries 34650, 34657 and 34664 the
                        // serial follows deducteeSrNo; forms other than these and pool entry 182
                        // leave SrNo unset by this line.
                        if (Globals.ReturnData.FormType == StringPool.Get(34650) ||
                            Globals.ReturnData.FormType == StringPool.Get(34657) ||
                            Globals.ReturnData.FormType == StringPool.Get(34664))
                            {
                            Globals.ReturnData.Party.SrNo = deducteeSrNo;
                            }
                        else if (Globals.ReturnData.FormType == StringPool.Get(182))
                            {
                            // For the form in pool entry 182, the first deductee line
                            // (deducteeCount 1, so 1 - 1 == 0) gets serial 1 and resets
                            // deducteeSrNo to 1.
                            if (deducteeCount - 1 == 0)
                                {
                                deducteeSrNo = 1;
                                Globals.ReturnData.Party.SrNo = deducteeSrNo;
                                }
                            else
                                {
                                var foundSrNo = 0.0;
                                // Later deductees pass their name and the number of earlier
                                // deductees to FindDeducteeSrNo; a result of 0 keeps the running
                                // serial, any other result is cast to int and used.
                                foundSrNo = FindDeducteeSrNo(Globals.ReturnData.Party.pname,
                                    deducteeCount - 1);

                                if (foundSrNo == 0)
                                    {
                                    Globals.ReturnData.Party.SrNo = deducteeSrNo;
                                    }
                                else
                                    {
                                    Globals.ReturnData.Party.SrNo = (int) foundSrNo;
                                    }
                                }
                            }

                        // Tax, surcharge and cess go through the same rounding and are also stored
                        // as LastTDS, LastSurcharge and LastCess.
                        amount = Class_Util.ConvertFloat(fields[13]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.Party.RateAmount = Convert.ToDecimal(amountText);
                        Globals.ReturnData.Party.LastTDS = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[14]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.Party.SurchargeAmount = Convert.ToDecimal(amountText);
                        Globals.ReturnData.Party.LastSurcharge = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[15]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.Party.CessAmount = Convert.ToDecimal(amountText);
                        Globals.ReturnData.Party.LastCess = Convert.ToDecimal(amountText);
                        amountText = "";
                        // Amount paid comes from field 18 and amount of tax from field 21; fields
                        // 19 and 20 are skipped here and 20 is read further down.
                        amount = Class_Util.ConvertFloat(fields[18]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.Party.AmountPaid = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[21]);
                        amountText = amount.ToString(StringPool.Get(35604));
                        Globals.ReturnData.Party.AmtOfTax = Convert.ToDecimal(amountText);

                        // Each date is converted only when its field has text; field 22 is also
                        // trimmed first, so a payment date of spaces is skipped, while fields 23
                        // and 24 are tested untrimmed.
                        if (fields[22].ToString().Length > 0 && fields[22].ToString().Trim() != "")
                            Globals.ReturnData.Party.DteAmountPaid = Class_Util.ConvertDate(fields[22]);
                        if (fields[23].ToString().Length > 0 && fields[23].ToString() != "")
                            Globals.ReturnData.Party.DteOfDeduction = Class_Util.ConvertDate(fields[23]);
                        if (fields[24].ToString().Length > 0 && fields[24].ToString() != "")
                            Globals.ReturnData.Party.dteofdeposit = Class_Util.ConvertDate(fields[24]);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[25]);
                        // The rate uses the pattern in pool entry 35618, unlike the amounts.
                        amountText = amount.ToString(StringPool.Get(35618));
                        Globals.ReturnData.Party.RateOfTax = Convert.ToDecimal(amountText);
                        // Book entry flag, deductee code and reason come from fields 27, 7 and 29.
                        Globals.ReturnData.Party.PaidbyBookEntry = fields[27];
                        Globals.ReturnData.Party.DeducteeCode = fields[7];
                        Globals.ReturnData.Party.Reason = fields[29];
                        // PANStatus is field 31 converted to int; field 31 is read again as text
                        // further down for later years.
                        Globals.ReturnData.Party.PANStatus = Class_Util.ConvertInt(fields[31]);
                        // Raw fields are kept as LineN properties; Line27 holds field 26.
                        Globals.ReturnData.Party.Line0 = fields[0];
                        Globals.ReturnData.Party.Line1 = fields[1];
                        Globals.ReturnData.Party.Line2 = fields[2];
                        Globals.ReturnData.Party.Line3 = fields[3];
                        Globals.ReturnData.Party.Line4 = fields[4];
                        Globals.ReturnData.Party.Line5 = fields[5];
                        Globals.ReturnData.Party.Line8 = fields[8];
                        Globals.ReturnData.Party.Line9 = fields[9];
                        Globals.ReturnData.Party.Line16 = fields[16];
                        Globals.ReturnData.Party.Line27 = fields[26];
                        Globals.ReturnData.Party.Line28 = fields[28];
                        Globals.ReturnData.Party.Line29 = fields[29];
                        Globals.ReturnData.Party.Line30 = fields[30];
                        // TotalValueofPurchases goes through Class_Util.ConvertDecimal directly,
                        // without the format step.
                        Globals.ReturnData.Party.TotalValueofPurchases = Class_Util.ConvertDecimal(fields[20]);
                        amountText = "";
                        // LastTotalAmountoftax copies whatever TotalAmountoftax the Party object
                        // already holds; this line does not set it from the fields.
                        value = Globals.ReturnData.Party.TotalAmountoftax;
                        amountText = value.ToString(StringPool.Get(35604));
                        Globals.ReturnData.Party.LastTotalAmountoftax = Convert.ToDecimal(amountText);
                        amountText = "";
                        // LastAmountPaid and LastPANNo mirror the values just read.
                        value = Globals.ReturnData.Party.AmountPaid;
                        amountText = value.ToString(StringPool.Get(35604));
                        Globals.ReturnData.Party.LastAmountPaid = Convert.ToDecimal(amountText);
                        Globals.ReturnData.Party.LastPANNo = Globals.ReturnData.Party.PANNo;

                        // From financial year 2017 on, fields 30 and 31 are stored as non-resident
                        // and permanent establishment flags; for earlier years both are set empty.
                        if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2016)
                            {
                            Globals.ReturnData.Party.CollecteeNonResident = fields[30].ToString();
                            Globals.ReturnData.Party.Permanent_Establishment_India = fields[31].ToString();
                            }
                        else
                            {
                            Globals.ReturnData.Party.CollecteeNonResident = "";
                            Globals.ReturnData.Party.Permanent_Establishment_India = "";
                            }

                        // An empty deduction date field counts as no deduction date, and the
                        // payment date is used instead.
                        if (fields[23].ToString().Trim() == "")
                            Globals.ReturnData.Party.Dateonwhichtaxdeducted =
                                Globals.ReturnData.Party.DteAmountPaid;
                        else
                            Globals.ReturnData.Party.Dateonwhichtaxdeducted =
                                Globals.ReturnData.Party.DteOfDeduction;

                        // Again gated on FFinYear of the first deductor; lines of at least 38
                        // fields replace the section copied from the challan with field 33.
                        if (Class_Util.ConvertInt(Globals.ReturnData.GetDeductordetails(0).FFinYear) >
                            2012)
                            {
                            // With exactly 38 fields there is no field 38, so the country code
                            // is left blank.
                            if (fields.Length >= 38)
                                {
                                // Fields 33 to 37 are all stored upper-cased, as are country code
                                // and contact details.
                                Globals.ReturnData.Party.SectionDetail = fields[33].ToString().ToUpper();
                                Globals.ReturnData.Party.CertificateNumber =
                                    fields[34].ToString().ToUpper();
                                Globals.ReturnData.Party.TDSCODE = fields[35].ToString().ToUpper();
                                Globals.ReturnData.Party.Remittancecode = fields[36].ToString().ToUpper();
                                Globals.ReturnData.Party.AckNoForm15CA = fields[37].ToString().ToUpper();
                                Globals.ReturnData.Party.CountryCode =
                                    fields.Length > 38 ? fields[38].ToString().ToUpper() : "";
                                // Contact fields are touched only when the line has more than 39
                                // fields; otherwise they keep what the Party object held.
                                if (fields.Length > 39)
                                    {
                                    // Contact details are read only for forms other than entry 182
                                    // on lines with fields up to 42, and are blanked otherwise.
                                    if (Globals.ReturnData.GetDeductordetails(0).FormName !=
                                        StringPool.Get(182) && fields.Length > 42)
                                        {
                                        Globals.ReturnData.Party.Emailid_Deductee =
                                            fields[39].ToString().ToUpper();
                                        Globals.ReturnData.Party.ContactNo_Deductee =
                                            fields[40].ToString().ToUpper();
                                        Globals.ReturnData.Party.AddressofDeductee =
                                            fields[41].ToString().ToUpper();
                                        Globals.ReturnData.Party.TaxIdentificationNo_Deductee =
                                            fields[42].ToString().ToUpper();
                                        }
                                    else
                                        {
                                        Globals.ReturnData.Party.Emailid_Deductee = "";
                                        Globals.ReturnData.Party.ContactNo_Deductee = "";
                                        Globals.ReturnData.Party.AddressofDeductee = "";
                                        Globals.ReturnData.Party.TaxIdentificationNo_Deductee = "";
                                        }
                                    }
                                }

                            // For forms other than pool entry 182, a deductee whose section is
                            // still blank ends the parse: result false, deducteeSectionMissing
                            // set, and the deductee not added.
                            if (Globals.ReturnData.GetDeductordetails(0).FormName !=
                                StringPool.Get(182))
                                if (Globals.ReturnData.Party.SectionDetail.Trim().Length == 0)
                                    {
                                    MessageBox.Show(
                                        StringPool.Get(35631),
                                        StringPool.Get(34864),
                                        MessageBoxButtons.OK);
                                    result = false;
                                    deducteeSectionMissing = true;
                                    break;
                                    }
                            }
                        // deducteeIndex rises before AddParty, so BaseIndexDD above held the value
                        // before this line.
                        deducteeIndex++;
                        Globals.ReturnData.AddParty();
                        }
                    else if (fields[1].ToString() == StringPool.Get(35706))
                        {
                        // employeeSerial becomes the one-based number of this employee and is
                        // stored both as a double and as text.
                        employeeSerial++;
                        // BaseIndexSD is the zero-based position, one less than employeeSerial.
                        Globals.ReturnData.SalaryDetails.BaseIndexSD = salaryIndex;
                        Globals.ReturnData.SalaryDetails.DblEmpSerial = Convert.ToDouble(employeeSerial);
                        Globals.ReturnData.SalaryDetails.EmpSerial = Convert.ToString(employeeSerial);
                        // Record number, PAN, PAN reference, name and category come from fields 3
                        // and 6 to 9, and the employment period from fields 10 and 11.
                        Globals.ReturnData.SalaryDetails.EmpRecordNo = fields[3];
                        Globals.ReturnData.SalaryDetails.EmpPAN = fields[6];
                        Globals.ReturnData.SalaryDetails.PANRef = fields[7];
                        Globals.ReturnData.SalaryDetails.EmpName = fields[8];
                        Globals.ReturnData.SalaryDetails.EmpCategory = fields[9];
                        Globals.ReturnData.SalaryDetails.EmpFrom = Class_Util.ConvertDate(fields[10]);
                        Globals.ReturnData.SalaryDetails.EmpTo = Class_Util.ConvertDate(fields[11]);
                        // grossSalary is reset with the three deductions and then set from field
                        // 12 just below.
                        grossSalary = 0;
                        deduction16iii = 0;
                        deduction16ii = 0;
                        deduction16ia = 0;
                        // Salary totals are stored as text: Class_Util.ConvertDecimal then
                        // ToString.
                        Globals.ReturnData.SalaryDetails.TotalSalary =
                            Class_Util.ConvertDecimal(fields[12]).ToString();

                        // grossSalary keeps field 12 as a double for the section 16 totals
                        // computed by detail lines.
                        grossSalary = Class_Util.ConvertDouble(fields[12]);
                        // Total16Deduction starts as the pool text used as the number pattern and
                        // is replaced when a section 16 detail line follows.
                        Globals.ReturnData.SalaryDetails.Total16Deduction = StringPool.Get(35604);
                        // IncomeChargeable starts from field 16; section 16 detail lines replace
                        // it with gross minus deductions in the list they write.
                        Globals.ReturnData.SalaryDetails.IncomeChargeable =
                            Class_Util.ConvertDecimal(fields[16]).ToString();
                        Globals.ReturnData.SalaryDetails.TaxableSalary =
                            Class_Util.ConvertDecimal(fields[17]).ToString();
                        Globals.ReturnData.SalaryDetails.OtherIncome =
                            Class_Util.ConvertDecimal(fields[17]).ToString();

                        // Lines from financial year 2013 on carry more amounts, read from fields
                        // 18 to 38.
                        if (Class_Util.ConvertInt(Globals.ReturnData.GetDeductordetails(0).FFinYear) >
                            2012)
                            {
                            Globals.ReturnData.SalaryDetails.GrossTotalIncome =
                                Class_Util.ConvertDecimal(fields[18]).ToString();
                            Globals.ReturnData.SalaryDetails.TotalDeductionsChapterVIA =
                                Class_Util.ConvertDecimal(fields[21]).ToString();
                            Globals.ReturnData.SalaryDetails.TaxableAmtonwhichtaxdeduct =
                                Class_Util.ConvertDecimal(fields[34]).ToString();
                            Globals.ReturnData.SalaryDetails.ReportedTaxableAmtonwhichtaxdeduct =
                                Class_Util.ConvertDecimal(fields[35]).ToString();
                            Globals.ReturnData.SalaryDetails.TotalTaxableIncome =
                                Class_Util.ConvertDecimal(fields[22]).ToString();
                            Globals.ReturnData.SalaryDetails.IncomeTaxonTotalIncome =
                                Class_Util.ConvertDecimal(fields[23]).ToString();
                            Globals.ReturnData.SalaryDetails.ReportedAmtofTDSbyPreviousEmployer =
                                Class_Util.ConvertDecimal(fields[37]).ToString();
                            Globals.ReturnData.SalaryDetails.TotalAmtofTDSbyCurrentEmployer =
                                Class_Util.ConvertDecimal(fields[36]).ToString();
                            // The higher-rate flag is the raw text of field 38.
                            Globals.ReturnData.SalaryDetails.Whethertaxdeducted_at_higher_rate = fields[38];
                            }
                        else
                            {
                            // Earlier years read only gross total income, Chapter VI-A total and
                            // taxable income.
                            Globals.ReturnData.SalaryDetails.GrossTotalIncome =
                                Class_Util.ConvertDecimal(fields[18]).ToString();
                            Globals.ReturnData.SalaryDetails.TotalDeductionsChapterVIA =
                                Class_Util.ConvertDecimal(fields[21]).ToString();
                            Globals.ReturnData.SalaryDetails.TotalTaxableIncome =
                                Class_Util.ConvertDecimal(fields[22]).ToString();
                            }

                        // Tax amounts from fields 23 to 29 are read for every year.
                        Globals.ReturnData.SalaryDetails.TotalTax =
                            Class_Util.ConvertDecimal(fields[24]).ToString();
                        Globals.ReturnData.SalaryDetails.IncomeTax =
                            Class_Util.ConvertDecimal(fields[23]).ToString();
                        Globals.ReturnData.SalaryDetails.Surcharge =
                            Class_Util.ConvertDecimal(fields[24]).ToString();
                        Globals.ReturnData.SalaryDetails.Cess =
                            Class_Util.ConvertDecimal(fields[25]).ToString();
                        Globals.ReturnData.SalaryDetails.Reliefus89 =
                            Class_Util.ConvertDecimal(fields[26]).ToString();
                        Globals.ReturnData.SalaryDetails.NetIncomeTax =
                            Class_Util.ConvertDecimal(fields[27]).ToString();
                        Globals.ReturnData.SalaryDetails.TotalTaxDeposited =
                            Class_Util.ConvertDecimal(fields[28]).ToString();
                        Globals.ReturnData.SalaryDetails.Shortfall =
                            Class_Util.ConvertDecimal(fields[29]).ToString();
                        Globals.ReturnData.SalaryDetails.PreviousGrossTotal =
                            Class_Util.ConvertDecimal(fields[18]).ToString();
                        // PANStatus for salary is kept as raw text, unlike the int used on
                        // deductee lines.
                        Globals.ReturnData.SalaryDetails.PANStatus = fields[31];

                        // From financial year 2016, fields 39 to 66 give rent, landlord, lender
                        // and superannuation details, so such a line needs at least 67 fields or
                        // the parse stops in the catch.
                        if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2015)
                            {
                            Globals.ReturnData.SalaryDetails.WhetherRentPaidExceeds1Lakh = fields[39];
                            Globals.ReturnData.SalaryDetails.TotalNoofLandlordPAN = fields[40];
                            Globals.ReturnData.SalaryDetails.PANofLandlord_1 = fields[41];
                            Globals.ReturnData.SalaryDetails.NameofLandlord_1 = fields[42];
                            Globals.ReturnData.SalaryDetails.PANofLandlord_2 = fields[43];
                            Globals.ReturnData.SalaryDetails.NameofLandlord_2 = fields[44];
                            Globals.ReturnData.SalaryDetails.PANofLandlord_3 = fields[45];
                            Globals.ReturnData.SalaryDetails.NameofLandlord_3 = fields[46];
                            Globals.ReturnData.SalaryDetails.PANofLandlord_4 = fields[47];
                            Globals.ReturnData.SalaryDetails.NameofLandlord_4 = fields[48];
                            Globals.ReturnData.SalaryDetails.WhetherInterestPaidToLender = fields[49];
                            Globals.ReturnData.SalaryDetails.TotalNoofLenderPAN = fields[50];
                            Globals.ReturnData.SalaryDetails.PANofLender_1 = fields[51];
                            Globals.ReturnData.SalaryDetails.NameofLender_1 = fields[52];
                            Globals.ReturnData.SalaryDetails.PANofLender_2 = fields[53];
                            Globals.ReturnData.SalaryDetails.NameofLender_2 = fields[54];
                            Globals.ReturnData.SalaryDetails.PANofLender_3 = fields[55];
                            Globals.ReturnData.SalaryDetails.NameofLender_3 = fields[56];
                            Globals.ReturnData.SalaryDetails.PANofLender_4 = fields[57];
                            Globals.ReturnData.SalaryDetails.NameofLender_4 = fields[58];
                            Globals.ReturnData.SalaryDetails.WhetherContributionPaidbyTrustee = fields[59];
                            Globals.ReturnData.SalaryDetails.Name_Superannuation_fund = fields[60];
                            // An empty contribution date falls back to the converted text of pool
                            // entry 35711, the same default used for earlier years.
                            if (fields[61].ToString() != "")
                                Globals.ReturnData.SalaryDetails.ContributionDateFrom =
                                    Class_Util.ConvertDate(fields[61]);
                            else
                                Globals.ReturnData.SalaryDetails.ContributionDateFrom =
                                    Class_Util.ConvertDate(StringPool.Get(35711));
                            if (fields[62].ToString() != "")
                                Globals.ReturnData.SalaryDetails.ContributionDateTo =
                                    Class_Util.ConvertDate(fields[62]);
                            else
                                Globals.ReturnData.SalaryDetails.ContributionDateTo =
                                    Class_Util.ConvertDate(StringPool.Get(35711));
                            // Amount repaid, rate, tax deducted and gross contribution are stored
                            // as raw text from fields 63 to 66.
                            Globals.ReturnData.SalaryDetails.ContributionAmtRepaid = fields[63];
                            Globals.ReturnData.SalaryDetails.RateofTaxDeduction = fields[64];
                            Globals.ReturnData.SalaryDetails.AmtofTaxDeducted_Superannuationfund = fields[65];
                            Globals.ReturnData.SalaryDetails.GrossTotalAmount_Contribution = fields[66];
                            }
                        else
                            {
                            // Before 2016 each of these properties gets pool entry 35732 and both
                            // dates get pool entry 35711.
                            Globals.ReturnData.SalaryDetails.WhetherRentPaidExceeds1Lakh = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.TotalNoofLandlordPAN = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.PANofLandlord_1 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.NameofLandlord_1 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.PANofLandlord_2 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.NameofLandlord_2 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.PANofLandlord_3 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.NameofLandlord_3 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.PANofLandlord_4 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.NameofLandlord_4 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.WhetherInterestPaidToLender = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.TotalNoofLenderPAN = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.PANofLender_1 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.NameofLender_1 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.PANofLender_2 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.NameofLender_2 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.PANofLender_3 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.NameofLender_3 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.PANofLender_4 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.NameofLender_4 = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.WhetherContributionPaidbyTrustee = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.Name_Superannuation_fund = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.ContributionDateFrom =
                                Class_Util.ConvertDate(StringPool.Get(35711));
                            Globals.ReturnData.SalaryDetails.ContributionDateTo =
                                Class_Util.ConvertDate(StringPool.Get(35711));
                            Globals.ReturnData.SalaryDetails.ContributionAmtRepaid = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.RateofTaxDeduction = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.AmtofTaxDeducted_Superannuationfund = StringPool.Get(35732);
                            Globals.ReturnData.SalaryDetails.GrossTotalAmount_Contribution = StringPool.Get(35732);
                            }

                        // From financial year 2020, field 79 is read, so the line needs at least
                        // 80 fields; a shorter line throws and stops the parse with false.
                        if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) >= 2020)
                            {
                            Globals.ReturnData.SalaryDetails.Whether_Opting_Taxation = fields[79];
                            }

                        // From 2018, lines of at least 68 fields supply the exemption and gross
                        // salary breakdown from field 67 onward; shorter lines get the pool text
                        // 35604 for all of them.
                        if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2017)
                            {
                            if (fields.Length < 68)
                                {
                                Globals.ReturnData.SalaryDetails.GrossSalary_undersection_171 = StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.Valueofperquisites_Us_172 = StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.Profitsinlieuofsalary_US_173_asForm12BA =
                                    StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.TravelConcession_us_105 = StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.Deathcumretirementgratuity_us_1010 =
                                    StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.CommutedPension_us_1010A = StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.Leavesalaryencashment_us_1010AA =
                                    StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.HouseRentallowance_us_1013A = StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.OtherExemption_us_10 = StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.TotalExemption_us_10 = StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.Income_from_othersources = StringPool.Get(35604);
                                Globals.ReturnData.SalaryDetails.Rebateus87A = StringPool.Get(35604);
                                // Both branches read house property, tax deducted and whole-year
                                // TDS from fields 17, 28 and 36.
                                Globals.ReturnData.SalaryDetails.IncomeHouseProperty =
                                    Class_Util.ConvertDecimal(fields[17]).ToString();
                                Globals.ReturnData.SalaryDetails.TotalTaxDeducted =
                                    Class_Util.ConvertDecimal(fields[28]).ToString();
                                Globals.ReturnData.SalaryDetails.TotalAmtofTDSforWholeYear =
                                    Class_Util.ConvertDecimal(fields[36]).ToString();
                                }
                            else
                                {
                                Globals.ReturnData.SalaryDetails.GrossSalary_undersection_171 =
                                    Class_Util.ConvertDecimal(fields[67]).ToString();
                                Globals.ReturnData.SalaryDetails.Valueofperquisites_Us_172 =
                                    Class_Util.ConvertDecimal(fields[68]).ToString();
                                Globals.ReturnData.SalaryDetails.Profitsinlieuofsalary_US_173_asForm12BA =
                                    Class_Util.ConvertDecimal(fields[69]).ToString();
                                Globals.ReturnData.SalaryDetails.TravelConcession_us_105 =
                                    Class_Util.ConvertDecimal(fields[70]).ToString();
                                Globals.ReturnData.SalaryDetails.Deathcumretirementgratuity_us_1010 =
                                    Class_Util.ConvertDecimal(fields[71]).ToString();
                                Globals.ReturnData.SalaryDetails.CommutedPension_us_1010A =
                                    Class_Util.ConvertDecimal(fields[72]).ToString();
                                Globals.ReturnData.SalaryDetails.Leavesalaryencashment_us_1010AA =
                                    Class_Util.ConvertDecimal(fields[73]).ToString();
                                Globals.ReturnData.SalaryDetails.HouseRentallowance_us_1013A =
                                    Class_Util.ConvertDecimal(fields[74]).ToString();
                                Globals.ReturnData.SalaryDetails.OtherExemption_us_10 =
                                    Class_Util.ConvertDecimal(fields[75]).ToString();
                                Globals.ReturnData.SalaryDetails.TotalExemption_us_10 =
                                    Class_Util.ConvertDecimal(fields[76]).ToString();
                                Globals.ReturnData.SalaryDetails.Income_from_othersources =
                                    Class_Util.ConvertDecimal(fields[77]).ToString();
                                Globals.ReturnData.SalaryDetails.Rebateus87A =
                                    Class_Util.ConvertDecimal(fields[78]).ToString();

                                Globals.ReturnData.SalaryDetails.IncomeHouseProperty =
                                    Class_Util.ConvertDecimal(fields[17]).ToString();
                                Globals.ReturnData.SalaryDetails.TotalTaxDeducted =
                                    Class_Util.ConvertDecimal(fields[28]).ToString();
                                Globals.ReturnData.SalaryDetails.TotalAmtofTDSforWholeYear =
                                    Class_Util.ConvertDecimal(fields[36]).ToString();
                                }
                            // When the taxable amount is positive and gross salary under section
                            // 17(1) converts to 0, gross salary takes the taxable amount's text; a
                            // taxable amount of 600000 with a gross of 0 stores 600000.
                            if (Class_Util.ConvertDecimal(Globals.ReturnData.SalaryDetails
                                    .TaxableAmtonwhichtaxdeduct) > 0)
                                if (Class_Util.ConvertDecimal(Globals.ReturnData.SalaryDetails
                                        .GrossSalary_undersection_171) == 0)
                                    {
                                    Globals.ReturnData.SalaryDetails.GrossSalary_undersection_171 =
                                        Globals.ReturnData.SalaryDetails.TaxableAmtonwhichtaxdeduct;
                                    }
                            }
                        // salaryIndex rises before the record is added, in the same order as for
                        // challans and deductees.
                        salaryIndex++;

                        // From 2018 the employee goes into both the 2018 list and the New list,
                        // which keeps them aligned at employeeSerial - 1; from 2013 to 2017 only
                        // the New list gets it, and earlier years use the base list, so a year of
                        // 2019 adds to both, 2014 only to New, 2011 only to the base list.
                        if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2017)
                            Globals.ReturnData.AddSalaryDetailsNew2018();
                        if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2012)
                            Globals.ReturnData.AddSalaryDetailsNew();
                        else
                            Globals.ReturnData.AddSalaryDetails();
                        }
                    else if (fields[1].ToString().Trim().ToUpper() == StringPool.Get(35735))
                        {
                        // Field 5 names which section 16 deduction field 6 holds; a code matching
                        // none of the three pool entries changes no deduction before the totals
                        // are recomputed.
                        if (fields[5] != null)
                            {
                            // The three deductions reset on each salary line, so the totals below
                            // include every deduction read so far for the same employee.
                            if (fields[5].ToString().Trim().ToUpper() == StringPool.Get(35742))
                                {
                                // Each deduction goes to the list that the salary line filled for
                                // its year, at employeeSerial - 1, so a detail line before any
                                // salary line uses index -1 and throws.
                                if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) >= 2018)
                                    {
                                    Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deduction16ii =
                                        fields[6].ToString();
                                    // The parsed value also updates the running sum used for the
                                    // totals below.
                                    deduction16ii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2012 &&
                                         Class_Util.ConvertInt(Globals.ReturnData.strFinYear) < 2018)
                                    {
                                    Globals.ReturnData.GetSalaryDetailsNew()[employeeSerial - 1].Deduction16ii =
                                        fields[6].ToString();
                                    deduction16ii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else
                                    {
                                    Globals.ReturnData.GetSalaryDetails()[employeeSerial - 1].Deduction16ii =
                                        fields[6].ToString();
                                    deduction16ii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                }
                            else if (fields[5].ToString().Trim().ToUpper() == StringPool.Get(35755))
                                {
                                // The same three-way year choice applies to the second deduction.
                                if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) >= 2018)
                                    {
                                    Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deduction16iii =
                                        fields[6].ToString();
                                    deduction16iii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2012 &&
                                         Class_Util.ConvertInt(Globals.ReturnData.strFinYear) < 2018)
                                    {
                                    Globals.ReturnData.GetSalaryDetailsNew()[employeeSerial - 1].Deduction16iii =
                                        fields[6].ToString();
                                    deduction16iii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else
                                    {
                                    Globals.ReturnData.GetSalaryDetails()[employeeSerial - 1].Deduction16iii =
                                        fields[6].ToString();
                                    deduction16iii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                }
                            else if (fields[5].ToString().Trim().ToUpper() == StringPool.Get(35770))
                                {
                                // The same three-way year choice applies to the third deduction.
                                if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) >= 2018)
                                    {
                                    Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deduction16ia =
                                        fields[6].ToString();
                                    deduction16ia = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2012 &&
                                         Class_Util.ConvertInt(Globals.ReturnData.strFinYear) < 2018)
                                    {
                                    Globals.ReturnData.GetSalaryDetailsNew()[employeeSerial - 1].Deduction16ia =
                                        fields[6].ToString();
                                    deduction16ia = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else
                                    {
                                    Globals.ReturnData.GetSalaryDetails()[employeeSerial - 1].Deduction16ia =
                                        fields[6].ToString();
                                    deduction16ia = Class_Util.ConvertDouble(fields[6]);
                                    }
                                }
                            }

                        // After 2012 the totals go to the New list, which from 2018 also holds the
                        // employee; a gross of 500000 with deductions of 50000, 2500 and 0 gives a
                        // total of 52500 and income chargeable of 447500.
                        if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2012)
                            {
                            Globals.ReturnData.GetSalaryDetailsNew()[employeeSerial - 1].Total16Deduction =
                                (deduction16ii + deduction16iii + deduction16ia).ToString(StringPool.Get(35604));
                            Globals.ReturnData.GetSalaryDetailsNew()[employeeSerial - 1].IncomeChargeable =
                                (grossSalary - (deduction16ii + deduction16iii + deduction16ia)).ToString(
                                    StringPool.Get(35604));
                            }
                        else
                            {
                            // Up to 2012 only the first two deductions count; deduction16ia is
                            // left out of both totals.
                            Globals.ReturnData.GetSalaryDetails()[employeeSerial - 1].IncomeChargeable =
                                (grossSalary - (deduction16ii + deduction16iii)).ToString(StringPool.Get(35604));
                            Globals.ReturnData.GetSalaryDetails()[employeeSerial - 1].Total16Deduction =
                                (deduction16ii + deduction16iii).ToString(StringPool.Get(35604));
                            }
                        }

                    else if (fields[1].ToString() == StringPool.Get(35783))
                        {
                        // Field 5 holds a deduction code matched against pool entries and field 6
                        // onward hold its amounts; each branch writes into the salary record at
                        // employeeSerial - 1.
                        if (fields[5].ToString() == StringPool.Get(35790))
                            {
                            if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) >= 2018)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCE =
                                    fields[6].ToString();
                                }
                            else if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2012 &&
                                     Class_Util.ConvertInt(Globals.ReturnData.strFinYear) < 2018)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew()[employeeSerial - 1].Ded80CCE =
                                    fields[6].ToString();
                                }
                            else
                                {
                                Globals.ReturnData.GetSalaryDetails()[employeeSerial - 1].Ded80CCE =
                                    fields[6].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35801))
                            {
                            // This code has only two targets: the New list after 2012, which also
                            // covers 2018 and later, and the base list otherwise.
                            if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2012)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew()[employeeSerial - 1].Ded80CCF =
                                    fields[6].ToString();
                                }
                            else
                                {
                                Globals.ReturnData.GetSalaryDetails()[employeeSerial - 1].Ded80CCF =
                                    fields[6].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35812))
                            {
                            // From 2018, an 8-field line gives only the deductible amount in field
                            // 6 and sets the other two to the pool text 35604; a 10-field line
                            // supplies fields 6, 7 and 8; any other length changes nothing.
                            if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) >= 2018)
                                {
                                if (fields.Length == 8)
                                    {
                                    Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].DeductibleChaVIA =
                                        fields[6].ToString();
                                    Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].OtherDeduction =
                                        StringPool.Get(35604);
                                    Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].QualChaVIA =
                                        StringPool.Get(35604);
                                    }
                                else if (fields.Length == 10)
                                    {
                                    Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].DeductibleChaVIA =
                                        fields[6].ToString();
                                    Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].OtherDeduction =
                                        fields[7].ToString();
                                    Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].QualChaVIA =
                                        fields[8].ToString();
                                    }
                                }
                            else if (Class_Util.ConvertInt(Globals.ReturnData.strFinYear) > 2012 &&
                                     Class_Util.ConvertInt(Globals.ReturnData.strFinYear) < 2018)
                                {
                                // From 2013 to 2017 field 6 goes to OtherDeduction instead of the
                                // deductible amount.
                                Globals.ReturnData.GetSalaryDetailsNew()[employeeSerial - 1].OtherDeduction =
                                    fields[6].ToString();
                                }
                            else
                                {
                                Globals.ReturnData.GetSalaryDetails()[employeeSerial - 1].OtherDeduction =
                                    fields[6].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35825))
                            {
                            // The remaining codes write only to the 2018 list, with no year check;
                            // the line length of 8 or 10 fields decides how many amounts are read.
                            if (fields.Length == 8)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80C =
                                    fields[6].ToString();
                                // On an 8-field line the second amount is set to the pool text
                                // 35604.
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80C =
                                    StringPool.Get(35604);
                                }
                            else if (fields.Length == 10)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80C =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80C =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35832))
                            {
                            if (fields.Length == 8)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCC =
                                    fields[6].ToString();
                                // As for the previous code, an 8-field line sets the second amount
                                // to the pool text 35604.
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCC =
                                    StringPool.Get(35604);
                                }
                            else if (fields.Length == 10)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCC =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCC =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35843))
                            {
                            // For this code and the four after it, both lengths read the same two
                            // fields, 6 and 7.
                            if (fields.Length == 8)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCD1 =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD1 =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCD1 =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD1 =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35860))
                            {
                            if (fields.Length == 8)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCD1B =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD1B =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCD1B =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD1B =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35879))
                            {
                            if (fields.Length == 8)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].DeductibleCCD2 =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD2 =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].DeductibleCCD2 =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD2 =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35896))
                            {
                            if (fields.Length == 8)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80D =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80D =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80D =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80D =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35903))
                            {
                            if (fields.Length == 8)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80E =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80E =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80E =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80E =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35910))
                            {
                            if (fields.Length == 8)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80G =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80G =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80G =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80G =
                                    fields[7].ToString();
                                // On a 10-field line the qualifying amount comes from field 8 as
                                // well.
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Qual80G =
                                    fields[8].ToString();
                                }
                            }
                        else if (fields[5].ToString() == StringPool.Get(35917))
                            {
                            if (fields.Length == 8)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80TTA =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80TTA =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80TTA =
                                    fields[6].ToString();
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80TTA =
                                    fields[7].ToString();
                                // As for the previous code, the qualifying amount is read only
                                // from a 10-field line.
                                Globals.ReturnData.GetSalaryDetailsNew2018()[employeeSerial - 1].Qual80TTA =
                                    fields[8].ToString();
                                }
                            }
                        }
                    }
                catch (Exception ex)
                    {
                    // An exception on a line is logged. On a line with text it stops the parse with a
                    // false result; the empty piece after the last line break is passed over.
                    Class_Util.CreateLog(ref ex,
                        StringPool.Get(35928),
                        StringPool.Get(35945));
                    // Trim also treats a piece holding only a carriage return or spaces as empty,
                    // so such a piece is skipped too.
                    if (lines[lineIndex].Trim().Length > 0)
                        {
                        result = false;
                        break;
                        }
                    }
                }

            // true means no check failed and every piece either parsed or was blank; on false the
            // records added before the failure remain in Globals.ReturnData.
            return result;
            }
        }
    }
