using System;
using System.Windows.Forms;
using A;
using RevisedReturn.BLL;

namespace RevisedReturn
    {
    public partial class MainPage : Form
        {
        /// <summary>
        /// Parses a consolidated return text into A.GlobalData.Data, one '^'-separated record per
        /// line, dispatching on the record type in field 1. Returns false when the file is not
        /// consolidated, the form type does not match, or a deductee lacks a section; true
        /// otherwise, even if some lines threw and were only logged.
        /// </summary>
        private bool ParseReturnFile(string fileText)
            {
            var result = true;
            var separator = new char[1];
            separator[0] = '\n';
            var lines = fileText.Split(separator);
            var lineIndex = 0;
            var challanIndex = 0;
            var deducteeIndex = 0;
            var salaryIndex = 0;
            var amountText = "";
            var fileDate = "";
            string[] fields;
            var deducteeSrNo = 0;
            var deducteeCount = 0.0;
            double grossSalary = 0, deduction16ii = 0, deduction16iii = 0, deduction16ia = 0;
            var employeeSerial = 0;
            for (lineIndex = 0; lineIndex < lines.Length; lineIndex++)
                {
                double amount;
                decimal value;
                try
                    {
                    separator[0] = '^';
                    fields = lines[lineIndex].ToString().Split(separator);

                    // Header record. Everything after it reads Getfileheader(0), so the header
                    // must come before the deductor line or those reads see no header.
                    if (fields[1].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34773))
                        {
                        A.GlobalData.Data.fileheader.f3 = fields[2];
                        A.GlobalData.Data.fileheader.f4 = fields[3];
                        A.GlobalData.Data.fileheader.f5 = fields[4];
                        // Field 4 must be numeric; a non-numeric value throws, the catch logs it,
                        // and the rest of the header line, including the consolidated check, is
                        // skipped.
                        var fileDateNumber = Convert.ToDouble(fields[4]);
                        if (fileDateNumber > 0)
                            {
                            // Assumes field 4 is eight digits laid out day, month, year, e.g.
                            // 31032015 gives 31, 03, 2015; a shorter value throws on Substring and
                            // is only logged.
                            var day = fields[4].Substring(0, 2);
                            var month = fields[4].Substring(2, 2);
                            var year = fields[4].Substring(4, 4);
                            fileDate = day + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778) + month +
                                 A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778) + year;
                            }

                        A.GlobalData.Data.fileheader.F7 = fields[6];
                        A.GlobalData.Data.fileheader.F10 = fields[9];
                        // A consolidated file is recognised only by field 14 being exactly 20
                        // characters after trimming; any other length counts as not consolidated.
                        if (fields[14].ToString().Trim().Length == 20)
                            A.GlobalData.Data.fileheader.FlagConsolidated = true;
                        else
                            A.GlobalData.Data.fileheader.FlagConsolidated = false;
                        if (fields[14].ToString().Trim() != "")
                            A.GlobalData.Data.fileheader.HashValueConsolidated = fields[14].ToString();
                        else
                            A.GlobalData.Data.fileheader.HashValueConsolidated = "";

                        // A non-consolidated file stops the whole parse here, before the header is
                        // added, so no later record is loaded.
                        if (A.GlobalData.Data.fileheader.FlagConsolidated == false)
                            {
                            MessageBox.Show(
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34781),
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34864),
                                MessageBoxButtons.OK);
                            result = false;
                            break;
                            }
                        // Added only after the consolidated check passes, so Getfileheader(0)
                        // exists only for accepted files.
                        A.GlobalData.Data.Addfileheader();
                        }
                    else if (fields[1].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34927))
                        {
                        // Deductor record. FormName is set before both checks so the comparisons
                        // below use this line's value.
                        A.GlobalData.Data.Deductordetails.FormName = fields[4];

                        // With database type 2, only the one form named by StringPool entry 182 is
                        // accepted; this returns straight away instead of breaking, with the same
                        // false result.
                        if (Class_Util.Global_DBType == 2 &&
                            A.GlobalData.Data.Deductordetails.FormName.ToString() !=
                            A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                            {
                            MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34932));
                            return false;
                            }
                        // The file's form must equal the form the user is editing; on a mismatch
                        // parsing stops and nothing from this line is added.
                        if (A.GlobalData.Data.Deductordetails.FormName !=
                            A.GlobalData.Data.FormType)
                            {
                            MessageBox.Show(
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35003),
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34864),
                                MessageBoxButtons.OK);
                            result = false;
                            break;
                            }
                        A.GlobalData.Data.Deductordetails.ChangeType = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                        A.GlobalData.Data.Deductordetails.TANNo = fields[12];
                        A.GlobalData.Data.Deductordetails.PANNo = fields[14];
                        A.GlobalData.Data.Deductordetails.Assessmentyear = fields[15];
                        A.GlobalData.Data.Deductordetails.FinancialYear = fields[16];
                        // strFinYear is the first four characters of the financial year, e.g.
                        // 20152016 gives 2015. Every later year threshold compares against this,
                        // so the deductor line must precede challan, deductee and salary lines.
                        A.GlobalData.Data.strFinYear = fields[16].Substring(0, 4);
                        A.GlobalData.Data.Deductordetails.Period = fields[17];
                        A.GlobalData.Data.QtrPeriod = fields[17];
                        A.GlobalData.Data.Deductordetails.NameOFDeductor = fields[18];
                        A.GlobalData.Data.Deductordetails.DeductorBranch = fields[19];
                        A.GlobalData.Data.Deductordetails.DeductorAdd1 = fields[20];
                        A.GlobalData.Data.Deductordetails.DeductorAdd2 = fields[21];
                        A.GlobalData.Data.Deductordetails.DeductorAdd3 = fields[22];
                        A.GlobalData.Data.Deductordetails.DeductorAdd4 = fields[23];
                        A.GlobalData.Data.Deductordetails.DeductorAdd5 = fields[24];
                        A.GlobalData.Data.Deductordetails.DeductorState = fields[25];
                        A.GlobalData.Data.Deductordetails.DeductorPinCode = Class_Util.ConvertString(fields[26]);
                        A.GlobalData.Data.Deductordetails.DeductorEmailID = fields[27];
                        A.GlobalData.Data.Deductordetails.DeductorSTD = fields[28];
                        A.GlobalData.Data.Deductordetails.DeductorTelePhone = fields[29];
                        A.GlobalData.Data.Deductordetails.DeductorChAddress = fields[30].ToString().ToUpper();
                        A.GlobalData.Data.Deductordetails.DeductorType = fields[31].ToString().ToUpper();

                        A.GlobalData.Data.Deductordetails.RespName = fields[32];
                        A.GlobalData.Data.Deductordetails.RespDesig = fields[33];
                        A.GlobalData.Data.Deductordetails.RespAdd1 = fields[34];
                        A.GlobalData.Data.Deductordetails.RespAdd2 = fields[35];
                        A.GlobalData.Data.Deductordetails.RespAdd3 = fields[36];
                        A.GlobalData.Data.Deductordetails.RespAdd4 = fields[37];
                        A.GlobalData.Data.Deductordetails.RespAdd5 = fields[38];
                        A.GlobalData.Data.Deductordetails.RespState = fields[39];
                        A.GlobalData.Data.Deductordetails.RespPIN = fields[40];
                        A.GlobalData.Data.Deductordetails.RespEmail = fields[41];
                        A.GlobalData.Data.Deductordetails.Remark = fields[42];
                        A.GlobalData.Data.Deductordetails.RespSTD = fields[43];
                        A.GlobalData.Data.Deductordetails.RespTelephone = fields[47];
                        A.GlobalData.Data.Deductordetails.LastSalaryDetailsRecordNo = fields[48];
                        // Fields 54 to 60 and 68 exist only on longer deductor lines. The guard
                        // checks only for more than 52 fields, so a line with 53 to 68 fields
                        // throws partway, is logged, and the deductor is never added.
                        if (fields.Length > 52)
                            {
                            A.GlobalData.Data.Deductordetails.PAOCode = fields[54];
                            A.GlobalData.Data.Deductordetails.DDOCode = fields[55];
                            A.GlobalData.Data.Deductordetails.Ministry = fields[56];
                            A.GlobalData.Data.Deductordetails.OtherMinistry = fields[57];
                            A.GlobalData.Data.Deductordetails.RespPANNo = fields[58];
                            A.GlobalData.Data.Deductordetails.PAORegNo = fields[59];
                            A.GlobalData.Data.Deductordetails.DDORegNo = fields[60];
                            A.GlobalData.Data.Deductordetails.AINo = fields[68];
                            }

                        // Shown whenever the header carries a file date; fileDate stays empty when
                        // field 4 converted to zero, so the message can carry no date.
                        if (A.GlobalData.Data.Getfileheader(0).f5 != "")
                            {
                            MessageBox.Show(
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35067) + fileDate +
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35138) +
                                Environment.NewLine +
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35211) +
                                Environment.NewLine +
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35334) +
                                Environment.NewLine +
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35347),
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34864),
                                MessageBoxButtons.OK);
                            }

                        A.GlobalData.Data.Deductordetails.ReceiptNoofOriginalReturn = fields[7];
                        A.GlobalData.Data.Deductordetails.PreviousRRR = fields[8];
                        A.GlobalData.Data.Deductordetails.ExptChallanNo = Class_Util.ConvertFloat(fields[13]);
                        // Overwrites the upper-cased value set earlier with the raw field text, so
                        // the stored change-of-address flag keeps the file's case.
                        A.GlobalData.Data.Deductordetails.DeductorChAddress = fields[30];
                        A.GlobalData.Data.Deductordetails.ChngAddResp = fields[45].ToString().ToUpper();
                        A.GlobalData.Data.Deductordetails.ExpectedChallanRecordNo =
                            A.GlobalData.Data.Deductordetails.ExptChallanNo;
                        A.GlobalData.Data.Deductordetails.ChngAddResp1 =
                            A.GlobalData.Data.Deductordetails.ChngAddResp;
                        // These copies rely on the header having been added at index 0; without a
                        // header line Getfileheader(0) fails and the deductor line is only logged.
                        A.GlobalData.Data.Deductordetails.FileType =
                            A.GlobalData.Data.Getfileheader(0).f3;
                        A.GlobalData.Data.Deductordetails.UploaderType =
                            A.GlobalData.Data.Getfileheader(0).F7;
                        A.GlobalData.Data.Deductordetails.CountofLineinfile =
                            A.GlobalData.Data.Getfileheader(0).F10;
                        A.GlobalData.Data.Deductordetails.ConsolidateFlage =
                            A.GlobalData.Data.Getfileheader(0).FlagConsolidated;
                        A.GlobalData.Data.AddDeductordetails();
                        }
                    else if (fields[1].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35599))
                        {
                        // Challan record. BaseIndexCD is the challan's zero-based position among
                        // challans in this file; challanIndex is bumped only after every field has
                        // been read.
                        A.GlobalData.Data.ChalanDetails.BaseIndexCD = challanIndex;
                        // Takes the return period from the first deductor, so a challan line
                        // before any deductor line throws and is skipped.
                        A.GlobalData.Data.ChalanDetails.ReturnPeriodFromDate =
                            A.GlobalData.Data.GetDeductordetails(0).ReturnPeriodFromDate;
                        A.GlobalData.Data.ChalanDetails.ReturnPeriodToDate =
                            A.GlobalData.Data.GetDeductordetails(0).ReturnPeriodToDate;

                        A.GlobalData.Data.ChalanDetails.SerialNo = Class_Util.ConvertInt(fields[3]);
                        A.GlobalData.Data.ChalanDetails.BranchChallanNo = fields[11];
                        A.GlobalData.Data.ChalanDetails.VoucherNo = fields[13];
                        A.GlobalData.Data.ChalanDetails.BranchCode = fields[15];

                        // Payment date and last deposit date both come from field 17 and stay
                        // unchanged when it is empty.
                        if (fields[17].ToString().Length > 0)
                            {
                            A.GlobalData.Data.ChalanDetails.dateOfPayment = Class_Util.ConvertDate(fields[17]);
                            A.GlobalData.Data.ChalanDetails.LastDateOnWhichTaxDeposited =
                                Class_Util.ConvertDate(fields[17]);
                            }

                        A.GlobalData.Data.ChalanDetails.TaxSection = fields[20];

                        amountText = "";
                        // Each amount goes through ConvertFloat, is formatted with the shared
                        // numeric format, then parsed back to decimal, so every stored amount
                        // carries that format's rounding.
                        amount = Class_Util.ConvertFloat(fields[21]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.ChalanDetails.RateAmount = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[22]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.ChalanDetails.SurchargeAmount = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[23]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.ChalanDetails.CessAmount = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[24]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.ChalanDetails.InterestAmt = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[25]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.ChalanDetails.Others = Convert.ToDecimal(amountText);
                        amountText = "";
                        // AmountDeducted comes from field 28 and TotalTaxAmt from field 26; the
                        // order does not follow the field numbers.
                        amount = Class_Util.ConvertFloat(fields[28]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.ChalanDetails.AmountDeducted = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[26]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(amountText);
                        A.GlobalData.Data.ChalanDetails.OthChqno = fields[35];
                        A.GlobalData.Data.ChalanDetails.BookEntry = fields[36];
                        // An empty book-entry flag is replaced by StringPool entry 189, the same
                        // value deductees compare against Line5.
                        if (A.GlobalData.Data.ChalanDetails.BookEntry == "")
                            A.GlobalData.Data.ChalanDetails.BookEntry = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                        A.GlobalData.Data.ChalanDetails.Remarks = fields[37];

                        // Both deductee interest and other amounts start at the value of the
                        // shared numeric format string parsed as a decimal.
                        amountText = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                        A.GlobalData.Data.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(amountText);
                        A.GlobalData.Data.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(amountText);

                        A.GlobalData.Data.ChalanDetails.Line0 = fields[0];
                        A.GlobalData.Data.ChalanDetails.Line1 = fields[1];
                        A.GlobalData.Data.ChalanDetails.Line2 = fields[2];
                        A.GlobalData.Data.ChalanDetails.Line4 = fields[4];
                        A.GlobalData.Data.ChalanDetails.Line5 = fields[5];
                        A.GlobalData.Data.ChalanDetails.Line29 = fields[29];
                        A.GlobalData.Data.ChalanDetails.Line30 = fields[30];
                        A.GlobalData.Data.ChalanDetails.Line31 = fields[31];
                        A.GlobalData.Data.ChalanDetails.Line32 = fields[32];
                        A.GlobalData.Data.ChalanDetails.Line33 = fields[33];
                        A.GlobalData.Data.ChalanDetails.Line34 = fields[34];
                        A.GlobalData.Data.ChalanDetails.Line38 = fields[38];

                        // The file gives the next deductee serial; one is subtracted so it holds
                        // the last one used, e.g. 5 in the file is stored as 4.
                        A.GlobalData.Data.ChalanDetails.ExptDeducteeSrNo =
                            Class_Util.ConvertInt(fields[7]) - 1;
                        A.GlobalData.Data.ChalanDetails.ChallanMatchingInd = fields[8];

                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[33]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.ChalanDetails.InterestAmtthisChallan = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[34]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(amountText);

                        amountText = "";
                        // Field 37 also feeds Remarks above; the same text is read here as the
                        // balance amount.
                        amount = Class_Util.ConvertFloat(fields[37]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.ChalanDetails.BalanceChallanAmt = Convert.ToDecimal(amountText);

                        // Late fee and minor head exist only for financial years after 2012, and
                        // then only on lines of 40 or more fields.
                        if (Class_Util.ConvertInt(A.GlobalData.Data.GetDeductordetails(0).FFinYear) >
                            2012)
                            {
                            if (fields.Length >= 40)
                                {
                                amountText = "";
                                amount = Class_Util.ConvertFloat(fields[39]);
                                amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                A.GlobalData.Data.ChalanDetails.Latefee = Convert.ToDecimal(amountText);

                                // With exactly 40 fields, fields[40] is out of range, so the late
                                // fee is set but the minor head line throws and the challan is
                                // never added.
                                A.GlobalData.Data.ChalanDetails.MinorHead = Class_Util.ConvertInt(fields[40]);
                                // A missing or zero minor head defaults to 200.
                                if (A.GlobalData.Data.ChalanDetails.MinorHead == 0)
                                    {
                                    A.GlobalData.Data.ChalanDetails.MinorHead = 200;
                                    }
                                }
                            }

                        // The last deposit total falls back to the amount deducted when the total
                        // tax amount is zero or negative.
                        if (A.GlobalData.Data.ChalanDetails.TotalTaxAmt <= 0)
                            {
                            amountText = "";
                            value = A.GlobalData.Data.ChalanDetails.AmountDeducted;
                            amountText = value.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            A.GlobalData.Data.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(amountText);
                            }
                        else
                            {
                            amountText = "";
                            value = A.GlobalData.Data.ChalanDetails.TotalTaxAmt;
                            amountText = value.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            A.GlobalData.Data.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(amountText);
                            }

                        // A null branch challan number still reaches the Trim on the next line and
                        // throws; this assignment does not stop that.
                        if (A.GlobalData.Data.ChalanDetails.BranchChallanNo == null)
                            A.GlobalData.Data.ChalanDetails.LastVoucherNo = "";

                        // The last voucher number prefers the branch challan number and falls back
                        // to the voucher number when that is blank.
                        if (A.GlobalData.Data.ChalanDetails.BranchChallanNo.Trim().Length > 0)
                            A.GlobalData.Data.ChalanDetails.LastVoucherNo =
                                A.GlobalData.Data.ChalanDetails.BranchChallanNo;
                        else
                            A.GlobalData.Data.ChalanDetails.LastVoucherNo =
                                A.GlobalData.Data.ChalanDetails.VoucherNo;
                        A.GlobalData.Data.ChalanDetails.LastBranchCode =
                            A.GlobalData.Data.ChalanDetails.BranchCode;

                        // Bumped before AddChalanDetails, so if that call throws the next
                        // challan's base index skips a value.
                        challanIndex++;

                        A.GlobalData.Data.AddChalanDetails();
                        }
                    else if (fields[1].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35613))
                        {
                        // Deductee record. It always links to the most recently added challan, so
                        // each deductee line must follow its challan; a deductee before any
                        // challan has Count - 1 of -1 and throws.
                        A.GlobalData.Data.Party.id++;
                        deducteeSrNo++;
                        // deducteeCount counts every deductee line reached in the whole file,
                        // across challans, and becomes SerialNo; deducteeSrNo may instead be reset
                        // from the file below.
                        deducteeCount++;
                        A.GlobalData.Data.Party.BaseIndexDD = deducteeIndex;
                        A.GlobalData.Data.Party.ReturnPeriodFromDate =
                            A.GlobalData.Data.GetDeductordetails(0).ReturnPeriodFromDate;
                        A.GlobalData.Data.Party.ReturnPeriodToDate =
                            A.GlobalData.Data.GetDeductordetails(0).ReturnPeriodToDate;
                        A.GlobalData.Data.Party.SerialNo = (int)deducteeCount;

                        // When the challan's Line5 equals StringPool entry 189, challan number,
                        // branch code and total TDS come from the challan; otherwise the challan
                        // number is set to entry 35064 and branch code and total TDS are left as
                        // they are.
                        if (A.GlobalData.Data.GetChalanDetails(
                            A.GlobalData.Data.ObservChalanDetails.Count - 1).Line5 ==
                            A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                            {
                            A.GlobalData.Data.Party.SectionDetail =
                                A.GlobalData.Data.GetChalanDetails(
                                    A.GlobalData.Data.ObservChalanDetails.Count - 1).TaxSection
                                    .ToUpper();
                            A.GlobalData.Data.Party.taxdepno = Class_Util.ConvertInt(
                                A.GlobalData.Data.GetChalanDetails(
                                    A.GlobalData.Data.ObservChalanDetails.Count - 1).SerialNo.ToString());

                            A.GlobalData.Data.Party.ChallanNo =
                                A.GlobalData.Data.GetChalanDetails(
                                    A.GlobalData.Data.ObservChalanDetails.Count - 1).BranchChallanNo;

                            A.GlobalData.Data.Party.BankBrCode =
                                A.GlobalData.Data.GetChalanDetails(
                                    A.GlobalData.Data.ObservChalanDetails.Count - 1).BranchCode;

                            amountText = "";
                            value =
                                A.GlobalData.Data.GetChalanDetails(
                                    A.GlobalData.Data.ObservChalanDetails.Count - 1).TotalTaxAmt;
                            amountText = value.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            A.GlobalData.Data.Party.TotalTDS = Convert.ToDecimal(amountText);
                            }
                        else
                            {
                            A.GlobalData.Data.Party.SectionDetail =
                                A.GlobalData.Data.GetChalanDetails(
                                    A.GlobalData.Data.ObservChalanDetails.Count - 1)
                                    .TaxSection.ToUpper();
                            A.GlobalData.Data.Party.taxdepno = Class_Util.ConvertInt(
                                A.GlobalData.Data.GetChalanDetails(
                                    A.GlobalData.Data.ObservChalanDetails.Count - 1).SerialNo.ToString());
                            A.GlobalData.Data.Party.ChallanNo = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                            }

                        // The serial from field 4 wins over the running count, so later lines
                        // continue from the file's numbering, e.g. a jump from 3 to 10 makes the
                        // next running value 11.
                        if (Class_Util.ConvertInt(fields[4]) != deducteeSrNo)
                            deducteeSrNo = Class_Util.ConvertInt(fields[4]);

                        A.GlobalData.Data.Party.DDSerialNum = Class_Util.ConvertFloat(fields[4]);
                        A.GlobalData.Data.Party.status = fields[7];
                        A.GlobalData.Data.Party.PANNo = fields[9];
                        A.GlobalData.Data.Party.LastPartyPANNo = fields[9];
                        A.GlobalData.Data.Party.LstPartyEmpPANRefNo = fields[10];
                        A.GlobalData.Data.Party.PANREFNO = fields[11];
                        A.GlobalData.Data.Party.pname = fields[12];

                        // For these three form types the serial is taken as given.
                        if (A.GlobalData.Data.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650) ||
                            A.GlobalData.Data.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657) ||
                            A.GlobalData.Data.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                            {
                            A.GlobalData.Data.Party.SrNo = deducteeSrNo;
                            }
                        else if (A.GlobalData.Data.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                            {
                            // deducteeCount was already incremented, so 1 means this is the first
                            // deductee; its serial is forced to 1 whatever field 4 said.
                            if (deducteeCount - 1 == 0)
                                {
                                deducteeSrNo = 1;
                                A.GlobalData.Data.Party.SrNo = deducteeSrNo;
                                }
                            else
                                {
                                var foundSrNo = 0.0;
                                // Searches the deductees before this one; zero means no match, and
                                // the serial from the file or running count is used.
                                foundSrNo = FindDeducteeSrNo(A.GlobalData.Data.Party.pname,
                                    deducteeCount - 1);

                                if (foundSrNo == 0)
                                    {
                                    A.GlobalData.Data.Party.SrNo = deducteeSrNo;
                                    }
                                else
                                    {
                                    A.GlobalData.Data.Party.SrNo = (int) foundSrNo;
                                    }
                                }
                            }

                        // RateAmount and LastTDS share one parsed value, so the two start equal;
                        // the same holds for surcharge and cess below.
                        amount = Class_Util.ConvertFloat(fields[13]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.Party.RateAmount = Convert.ToDecimal(amountText);
                        A.GlobalData.Data.Party.LastTDS = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[14]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.Party.SurchargeAmount = Convert.ToDecimal(amountText);
                        A.GlobalData.Data.Party.LastSurcharge = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[15]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.Party.CessAmount = Convert.ToDecimal(amountText);
                        A.GlobalData.Data.Party.LastCess = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[18]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.Party.AmountPaid = Convert.ToDecimal(amountText);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[21]);
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.Party.AmtOfTax = Convert.ToDecimal(amountText);

                        // Each date is set only when its field is non-empty; otherwise the value
                        // already in Party stays.
                        if (fields[22].ToString().Length > 0 && fields[22].ToString().Trim() != "")
                            A.GlobalData.Data.Party.DteAmountPaid = Class_Util.ConvertDate(fields[22]);
                        if (fields[23].ToString().Length > 0 && fields[23].ToString() != "")
                            A.GlobalData.Data.Party.DteOfDeduction = Class_Util.ConvertDate(fields[23]);
                        if (fields[24].ToString().Length > 0 && fields[24].ToString() != "")
                            A.GlobalData.Data.Party.dteofdeposit = Class_Util.ConvertDate(fields[24]);
                        amountText = "";
                        amount = Class_Util.ConvertFloat(fields[25]);
                        // The rate uses a different numeric format from the amounts, so its
                        // rounding can differ.
                        amountText = amount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35618));
                        A.GlobalData.Data.Party.RateOfTax = Convert.ToDecimal(amountText);
                        A.GlobalData.Data.Party.PaidbyBookEntry = fields[27];
                        A.GlobalData.Data.Party.DeducteeCode = fields[7];
                        A.GlobalData.Data.Party.Reason = fields[29];
                        A.GlobalData.Data.Party.PANStatus = Class_Util.ConvertInt(fields[31]);
                        A.GlobalData.Data.Party.Line0 = fields[0];
                        A.GlobalData.Data.Party.Line1 = fields[1];
                        A.GlobalData.Data.Party.Line2 = fields[2];
                        A.GlobalData.Data.Party.Line3 = fields[3];
                        A.GlobalData.Data.Party.Line4 = fields[4];
                        A.GlobalData.Data.Party.Line5 = fields[5];
                        A.GlobalData.Data.Party.Line8 = fields[8];
                        A.GlobalData.Data.Party.Line9 = fields[9];
                        A.GlobalData.Data.Party.Line16 = fields[16];
                        // Line27 is filled from field 26, not field 27.
                        A.GlobalData.Data.Party.Line27 = fields[26];
                        A.GlobalData.Data.Party.Line28 = fields[28];
                        A.GlobalData.Data.Party.Line29 = fields[29];
                        A.GlobalData.Data.Party.Line30 = fields[30];
                        A.GlobalData.Data.Party.TotalValueofPurchases = Class_Util.ConvertDecimal(fields[20]);
                        amountText = "";
                        // TotalAmountoftax is not set in this branch, so its snapshot is whatever
                        // Party already holds.
                        value = A.GlobalData.Data.Party.TotalAmountoftax;
                        amountText = value.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.Party.LastTotalAmountoftax = Convert.ToDecimal(amountText);
                        amountText = "";
                        value = A.GlobalData.Data.Party.AmountPaid;
                        amountText = value.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        A.GlobalData.Data.Party.LastAmountPaid = Convert.ToDecimal(amountText);
                        A.GlobalData.Data.Party.LastPANNo = A.GlobalData.Data.Party.PANNo;

                        // From financial year 2017 on, fields 30 and 31 are also read as
                        // non-resident and permanent-establishment flags. PANStatus and Line30
                        // keep reading the same fields.
                        if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2016)
                            {
                            A.GlobalData.Data.Party.CollecteeNonResident = fields[30].ToString();
                            A.GlobalData.Data.Party.Permanent_Establishment_India = fields[31].ToString();
                            }
                        else
                            {
                            A.GlobalData.Data.Party.CollecteeNonResident = "";
                            A.GlobalData.Data.Party.Permanent_Establishment_India = "";
                            }

                        // A deduction date equal to DateTime.Now counts as no deduction date, and
                        // the payment date is used instead. The comparison is to the tick.
                        if (A.GlobalData.Data.Party.DteOfDeduction == DateTime.Now)
                            A.GlobalData.Data.Party.Dateonwhichtaxdeducted =
                                A.GlobalData.Data.Party.DteAmountPaid;
                        else
                            A.GlobalData.Data.Party.Dateonwhichtaxdeducted =
                                A.GlobalData.Data.Party.DteOfDeduction;

                        // For financial years after 2012, a line of 38 or more fields carries its
                        // own section, which replaces the one taken from the challan.
                        if (Class_Util.ConvertInt(A.GlobalData.Data.GetDeductordetails(0).FFinYear) >
                            2012)
                            {
                            // With exactly 38 fields, fields[38] is out of range, so the
                            // country-code line throws and this deductee is not added.
                            if (fields.Length >= 38)
                                {
                                A.GlobalData.Data.Party.SectionDetail = fields[33].ToString().ToUpper();
                                A.GlobalData.Data.Party.CertificateNumber =
                                    fields[34].ToString().ToUpper();
                                A.GlobalData.Data.Party.TDSCODE = fields[35].ToString().ToUpper();
                                A.GlobalData.Data.Party.Remittancecode = fields[36].ToString().ToUpper();
                                A.GlobalData.Data.Party.AckNoForm15CA = fields[37].ToString().ToUpper();
                                A.GlobalData.Data.Party.CountryCode = fields[38].ToString().ToUpper();
                                if (fields.Length > 39)
                                    {
                                    // Contact details are read only for forms other than entry 182
                                    // and are blanked for that form. They need fields up to 42, so
                                    // a 40 to 42 field line throws here.
                                    if (A.GlobalData.Data.GetDeductordetails(0).FormName !=
                                        A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                        {
                                        A.GlobalData.Data.Party.Emailid_Deductee =
                                            fields[39].ToString().ToUpper();
                                        A.GlobalData.Data.Party.ContactNo_Deductee =
                                            fields[40].ToString().ToUpper();
                                        A.GlobalData.Data.Party.AddressofDeductee =
                                            fields[41].ToString().ToUpper();
                                        A.GlobalData.Data.Party.TaxIdentificationNo_Deductee =
                                            fields[42].ToString().ToUpper();
                                        }
                                    else
                                        {
                                        A.GlobalData.Data.Party.Emailid_Deductee = "";
                                        A.GlobalData.Data.Party.ContactNo_Deductee = "";
                                        A.GlobalData.Data.Party.AddressofDeductee = "";
                                        A.GlobalData.Data.Party.TaxIdentificationNo_Deductee = "";
                                        }
                                    }
                                }

                            // For forms other than entry 182, a blank section stops the whole
                            // parse.
                            if (A.GlobalData.Data.GetDeductordetails(0).FormName !=
                                A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                if (A.GlobalData.Data.Party.SectionDetail.Trim().Length == 0)
                                    {
                                    MessageBox.Show(
                                        A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35631),
                                        A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34864),
                                        MessageBoxButtons.OK);
                                    result = false;
                                    // Sets a flag outside this method so callers can tell this
                                    // failure from the others that also return false.
                                    deducteeSectionMissing = true;
                                    break;
                                    }
                            }
                        // Bumped before AddParty; if AddParty throws, the next deductee's base
                        // index skips a value.
                        deducteeIndex++;
                        A.GlobalData.Data.AddParty();
                        }
                    else if (fields[1].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35706))
                        {
                        // Salary record. employeeSerial is one-based and is the only link used by
                        // later deduction lines; they write into index employeeSerial - 1 of the
                        // salary list for the year.
                        employeeSerial++;
                        A.GlobalData.Data.SalaryDetails.BaseIndexSD = salaryIndex;
                        A.GlobalData.Data.SalaryDetails.DblEmpSerial = Convert.ToDouble(employeeSerial);
                        A.GlobalData.Data.SalaryDetails.EmpSerial = Convert.ToString(employeeSerial);
                        A.GlobalData.Data.SalaryDetails.EmpRecordNo = fields[3];
                        A.GlobalData.Data.SalaryDetails.EmpPAN = fields[6];
                        A.GlobalData.Data.SalaryDetails.PANRef = fields[7];
                        A.GlobalData.Data.SalaryDetails.EmpName = fields[8];
                        A.GlobalData.Data.SalaryDetails.EmpCategory = fields[9];
                        A.GlobalData.Data.SalaryDetails.EmpFrom = Class_Util.ConvertDate(fields[10]);
                        A.GlobalData.Data.SalaryDetails.EmpTo = Class_Util.ConvertDate(fields[11]);
                        // grossSalary is kept after this line so the section 16 lines that follow
                        // can subtract from it; it is not reset until the next salary line.
                        grossSalary = 0;
                        A.GlobalData.Data.SalaryDetails.TotalSalary =
                            Class_Util.ConvertDecimal(fields[12]).ToString();

                        grossSalary = Class_Util.ConvertDouble(fields[12]);
                        // Starts at the value of the shared numeric format string; the section 16
                        // line below replaces it with the sum of deductions.
                        A.GlobalData.Data.SalaryDetails.Total16Deduction = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                        A.GlobalData.Data.SalaryDetails.IncomeChargeable =
                            Class_Util.ConvertDecimal(fields[16]).ToString();
                        // TaxableSalary and OtherIncome both come from field 17, which also feeds
                        // IncomeHouseProperty below.
                        A.GlobalData.Data.SalaryDetails.TaxableSalary =
                            Class_Util.ConvertDecimal(fields[17]).ToString();
                        A.GlobalData.Data.SalaryDetails.OtherIncome =
                            Class_Util.ConvertDecimal(fields[17]).ToString();

                        // Financial years after 2012 read extra totals from fields 34 to 38;
                        // earlier years read only gross, Chapter VI-A and taxable totals.
                        if (Class_Util.ConvertInt(A.GlobalData.Data.GetDeductordetails(0).FFinYear) >
                            2012)
                            {
                            A.GlobalData.Data.SalaryDetails.GrossTotalIncome =
                                Class_Util.ConvertDecimal(fields[18]).ToString();
                            A.GlobalData.Data.SalaryDetails.TotalDeductionsChapterVIA =
                                Class_Util.ConvertDecimal(fields[21]).ToString();
                            A.GlobalData.Data.SalaryDetails.TaxableAmtonwhichtaxdeduct =
                                Class_Util.ConvertDecimal(fields[34]).ToString();
                            A.GlobalData.Data.SalaryDetails.ReportedTaxableAmtonwhichtaxdeduct =
                                Class_Util.ConvertDecimal(fields[35]).ToString();
                            A.GlobalData.Data.SalaryDetails.TotalTaxableIncome =
                                Class_Util.ConvertDecimal(fields[22]).ToString();
                            A.GlobalData.Data.SalaryDetails.IncomeTaxonTotalIncome =
                                Class_Util.ConvertDecimal(fields[23]).ToString();
                            A.GlobalData.Data.SalaryDetails.ReportedAmtofTDSbyPreviousEmployer =
                                Class_Util.ConvertDecimal(fields[37]).ToString();
                            A.GlobalData.Data.SalaryDetails.TotalAmtofTDSbyCurrentEmployer =
                                Class_Util.ConvertDecimal(fields[36]).ToString();
                            A.GlobalData.Data.SalaryDetails.Whethertaxdeducted_at_higher_rate = fields[38];
                            }
                        else
                            {
                            A.GlobalData.Data.SalaryDetails.GrossTotalIncome =
                                Class_Util.ConvertDecimal(fields[18]).ToString();
                            A.GlobalData.Data.SalaryDetails.TotalDeductionsChapterVIA =
                                Class_Util.ConvertDecimal(fields[21]).ToString();
                            A.GlobalData.Data.SalaryDetails.TotalTaxableIncome =
                                Class_Util.ConvertDecimal(fields[22]).ToString();
                            }

                        // TotalTax and Surcharge both come from field 24.
                        A.GlobalData.Data.SalaryDetails.TotalTax =
                            Class_Util.ConvertDecimal(fields[24]).ToString();
                        A.GlobalData.Data.SalaryDetails.IncomeTax =
                            Class_Util.ConvertDecimal(fields[23]).ToString();
                        A.GlobalData.Data.SalaryDetails.Surcharge =
                            Class_Util.ConvertDecimal(fields[24]).ToString();
                        A.GlobalData.Data.SalaryDetails.Cess =
                            Class_Util.ConvertDecimal(fields[25]).ToString();
                        A.GlobalData.Data.SalaryDetails.Reliefus89 =
                            Class_Util.ConvertDecimal(fields[26]).ToString();
                        A.GlobalData.Data.SalaryDetails.NetIncomeTax =
                            Class_Util.ConvertDecimal(fields[27]).ToString();
                        A.GlobalData.Data.SalaryDetails.TotalTaxDeposited =
                            Class_Util.ConvertDecimal(fields[28]).ToString();
                        A.GlobalData.Data.SalaryDetails.Shortfall =
                            Class_Util.ConvertDecimal(fields[29]).ToString();
                        A.GlobalData.Data.SalaryDetails.PreviousGrossTotal =
                            Class_Util.ConvertDecimal(fields[18]).ToString();
                        A.GlobalData.Data.SalaryDetails.PANStatus = fields[31];

                        // From financial year 2016, landlord, lender and superannuation details
                        // come from fields 39 to 66; otherwise they all get the placeholder in
                        // entry 35732.
                        if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2015)
                            {
                            A.GlobalData.Data.SalaryDetails.WhetherRentPaidExceeds1Lakh = fields[39];
                            A.GlobalData.Data.SalaryDetails.TotalNoofLandlordPAN = fields[40];
                            A.GlobalData.Data.SalaryDetails.PANofLandlord_1 = fields[41];
                            A.GlobalData.Data.SalaryDetails.NameofLandlord_1 = fields[42];
                            A.GlobalData.Data.SalaryDetails.PANofLandlord_2 = fields[43];
                            A.GlobalData.Data.SalaryDetails.NameofLandlord_2 = fields[44];
                            A.GlobalData.Data.SalaryDetails.PANofLandlord_3 = fields[45];
                            A.GlobalData.Data.SalaryDetails.NameofLandlord_3 = fields[46];
                            A.GlobalData.Data.SalaryDetails.PANofLandlord_4 = fields[47];
                            A.GlobalData.Data.SalaryDetails.NameofLandlord_4 = fields[48];
                            A.GlobalData.Data.SalaryDetails.WhetherInterestPaidToLender = fields[49];
                            A.GlobalData.Data.SalaryDetails.TotalNoofLenderPAN = fields[50];
                            A.GlobalData.Data.SalaryDetails.PANofLender_1 = fields[51];
                            A.GlobalData.Data.SalaryDetails.NameofLender_1 = fields[52];
                            A.GlobalData.Data.SalaryDetails.PANofLender_2 = fields[53];
                            A.GlobalData.Data.SalaryDetails.NameofLender_2 = fields[54];
                            A.GlobalData.Data.SalaryDetails.PANofLender_3 = fields[55];
                            A.GlobalData.Data.SalaryDetails.NameofLender_3 = fields[56];
                            A.GlobalData.Data.SalaryDetails.PANofLender_4 = fields[57];
                            A.GlobalData.Data.SalaryDetails.NameofLender_4 = fields[58];
                            A.GlobalData.Data.SalaryDetails.WhetherContributionPaidbyTrustee = fields[59];
                            A.GlobalData.Data.SalaryDetails.Name_Superannuation_fund = fields[60];
                            // An empty contribution date falls back to the date in entry 35711
                            // instead of being left unset.
                            if (fields[61].ToString() != "")
                                A.GlobalData.Data.SalaryDetails.ContributionDateFrom =
                                    Class_Util.ConvertDate(fields[61]);
                            else
                                A.GlobalData.Data.SalaryDetails.ContributionDateFrom =
                                    Class_Util.ConvertDate(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35711));
                            if (fields[62].ToString() != "")
                                A.GlobalData.Data.SalaryDetails.ContributionDateTo =
                                    Class_Util.ConvertDate(fields[62]);
                            else
                                A.GlobalData.Data.SalaryDetails.ContributionDateTo =
                                    Class_Util.ConvertDate(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35711));
                            A.GlobalData.Data.SalaryDetails.ContributionAmtRepaid = fields[63];
                            A.GlobalData.Data.SalaryDetails.RateofTaxDeduction = fields[64];
                            A.GlobalData.Data.SalaryDetails.AmtofTaxDeducted_Superannuationfund = fields[65];
                            A.GlobalData.Data.SalaryDetails.GrossTotalAmount_Contribution = fields[66];
                            }
                        else
                            {
                            A.GlobalData.Data.SalaryDetails.WhetherRentPaidExceeds1Lakh = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.TotalNoofLandlordPAN = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.PANofLandlord_1 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.NameofLandlord_1 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.PANofLandlord_2 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.NameofLandlord_2 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.PANofLandlord_3 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.NameofLandlord_3 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.PANofLandlord_4 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.NameofLandlord_4 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.WhetherInterestPaidToLender = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.TotalNoofLenderPAN = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.PANofLender_1 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.NameofLender_1 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.PANofLender_2 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.NameofLender_2 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.PANofLender_3 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.NameofLender_3 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.PANofLender_4 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.NameofLender_4 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.WhetherContributionPaidbyTrustee = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.Name_Superannuation_fund = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.ContributionDateFrom =
                                Class_Util.ConvertDate(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35711));
                            A.GlobalData.Data.SalaryDetails.ContributionDateTo =
                                Class_Util.ConvertDate(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35711));
                            A.GlobalData.Data.SalaryDetails.ContributionAmtRepaid = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.RateofTaxDeduction = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.AmtofTaxDeducted_Superannuationfund = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            A.GlobalData.Data.SalaryDetails.GrossTotalAmount_Contribution = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35732);
                            }

                        // From 2020 the tax-regime choice is in field 79; a shorter line throws
                        // here and the salary row is never added.
                        if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) >= 2020)
                            {
                            A.GlobalData.Data.SalaryDetails.Whether_Opting_Taxation = fields[79];
                            }

                        if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2017)
                            {
                            // Lines under 68 fields lack the section 17 and section 10 breakdown,
                            // so those values take the zero-format default; the three totals are
                            // read the same way in both branches.
                            if (fields.Length < 68)
                                {
                                A.GlobalData.Data.SalaryDetails.GrossSalary_undersection_171 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.Valueofperquisites_Us_172 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.Profitsinlieuofsalary_US_173_asForm12BA =
                                    A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.TravelConcession_us_105 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.Deathcumretirementgratuity_us_1010 =
                                    A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.CommutedPension_us_1010A = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.Leavesalaryencashment_us_1010AA =
                                    A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.HouseRentallowance_us_1013A = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.OtherExemption_us_10 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.TotalExemption_us_10 = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.Income_from_othersources = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.Rebateus87A = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                A.GlobalData.Data.SalaryDetails.IncomeHouseProperty =
                                    Class_Util.ConvertDecimal(fields[17]).ToString();
                                A.GlobalData.Data.SalaryDetails.TotalTaxDeducted =
                                    Class_Util.ConvertDecimal(fields[28]).ToString();
                                A.GlobalData.Data.SalaryDetails.TotalAmtofTDSforWholeYear =
                                    Class_Util.ConvertDecimal(fields[36]).ToString();
                                }
                            else
                                {
                                A.GlobalData.Data.SalaryDetails.GrossSalary_undersection_171 =
                                    Class_Util.ConvertDecimal(fields[67]).ToString();
                                A.GlobalData.Data.SalaryDetails.Valueofperquisites_Us_172 =
                                    Class_Util.ConvertDecimal(fields[68]).ToString();
                                A.GlobalData.Data.SalaryDetails.Profitsinlieuofsalary_US_173_asForm12BA =
                                    Class_Util.ConvertDecimal(fields[69]).ToString();
                                A.GlobalData.Data.SalaryDetails.TravelConcession_us_105 =
                                    Class_Util.ConvertDecimal(fields[70]).ToString();
                                A.GlobalData.Data.SalaryDetails.Deathcumretirementgratuity_us_1010 =
                                    Class_Util.ConvertDecimal(fields[71]).ToString();
                                A.GlobalData.Data.SalaryDetails.CommutedPension_us_1010A =
                                    Class_Util.ConvertDecimal(fields[72]).ToString();
                                A.GlobalData.Data.SalaryDetails.Leavesalaryencashment_us_1010AA =
                                    Class_Util.ConvertDecimal(fields[73]).ToString();
                                A.GlobalData.Data.SalaryDetails.HouseRentallowance_us_1013A =
                                    Class_Util.ConvertDecimal(fields[74]).ToString();
                                A.GlobalData.Data.SalaryDetails.OtherExemption_us_10 =
                                    Class_Util.ConvertDecimal(fields[75]).ToString();
                                A.GlobalData.Data.SalaryDetails.TotalExemption_us_10 =
                                    Class_Util.ConvertDecimal(fields[76]).ToString();
                                A.GlobalData.Data.SalaryDetails.Income_from_othersources =
                                    Class_Util.ConvertDecimal(fields[77]).ToString();
                                A.GlobalData.Data.SalaryDetails.Rebateus87A =
                                    Class_Util.ConvertDecimal(fields[78]).ToString();

                                A.GlobalData.Data.SalaryDetails.IncomeHouseProperty =
                                    Class_Util.ConvertDecimal(fields[17]).ToString();
                                A.GlobalData.Data.SalaryDetails.TotalTaxDeducted =
                                    Class_Util.ConvertDecimal(fields[28]).ToString();
                                A.GlobalData.Data.SalaryDetails.TotalAmtofTDSforWholeYear =
                                    Class_Util.ConvertDecimal(fields[36]).ToString();
                                }
                            // When gross salary under section 17(1) is zero but the taxable amount
                            // is positive, the taxable amount stands in for it.
                            if (Class_Util.ConvertDecimal(A.GlobalData.Data.SalaryDetails
                                    .TaxableAmtonwhichtaxdeduct) > 0)
                                if (Class_Util.ConvertDecimal(A.GlobalData.Data.SalaryDetails
                                        .GrossSalary_undersection_171) == 0)
                                    {
                                    A.GlobalData.Data.SalaryDetails.GrossSalary_undersection_171 =
                                        A.GlobalData.Data.SalaryDetails.TaxableAmtonwhichtaxdeduct;
                                    }
                            }
                        // Bumped before the Add calls, so a throw there leaves the base index one
                        // ahead.
                        salaryIndex++;

                        // Years after 2017 add the row to both the 2018 list and the post-2012
                        // list, so both stay indexable by employeeSerial - 1. That holds only
                        // while every salary line succeeds.
                        if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2017)
                            A.GlobalData.Data.AddSalaryDetailsNew2018();
                        if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2012)
                            A.GlobalData.Data.AddSalaryDetailsNew();
                        else
                            A.GlobalData.Data.AddSalaryDetails();
                        }
                    else if (fields[1].ToString().Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35735))
                        {
                        if (fields[5] != null)
                            {
                            // The three deductions reset on every section 16 line, so the totals
                            // below include only the one deduction this line carries, not those
                            // from earlier lines for the same employee.
                            deduction16iii = 0;
                            deduction16ii = 0;
                            deduction16ia = 0;
                            if (fields[5].ToString().Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35742))
                                {
                                // Years 2018 on write to the 2018 list, 2013 to 2017 to the
                                // post-2012 list, older years to the original list.
                                if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) >= 2018)
                                    {
                                    A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deduction16ii =
                                        fields[6].ToString();
                                    deduction16ii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2012 &&
                                         Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) < 2018)
                                    {
                                    A.GlobalData.Data.GetSalaryDetailsNew()[employeeSerial - 1].Deduction16ii =
                                        fields[6].ToString();
                                    deduction16ii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else
                                    {
                                    A.GlobalData.Data.GetSalaryDetails()[employeeSerial - 1].Deduction16ii =
                                        fields[6].ToString();
                                    deduction16ii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                }
                            else if (fields[5].ToString().Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35755))
                                {
                                if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) >= 2018)
                                    {
                                    A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deduction16iii =
                                        fields[6].ToString();
                                    deduction16iii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2012 &&
                                         Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) < 2018)
                                    {
                                    A.GlobalData.Data.GetSalaryDetailsNew()[employeeSerial - 1].Deduction16iii =
                                        fields[6].ToString();
                                    deduction16iii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else
                                    {
                                    A.GlobalData.Data.GetSalaryDetails()[employeeSerial - 1].Deduction16iii =
                                        fields[6].ToString();
                                    deduction16iii = Class_Util.ConvertDouble(fields[6]);
                                    }
                                }
                            else if (fields[5].ToString().Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35770))
                                {
                                if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) >= 2018)
                                    {
                                    A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deduction16ia =
                                        fields[6].ToString();
                                    deduction16ia = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2012 &&
                                         Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) < 2018)
                                    {
                                    A.GlobalData.Data.GetSalaryDetailsNew()[employeeSerial - 1].Deduction16ia =
                                        fields[6].ToString();
                                    deduction16ia = Class_Util.ConvertDouble(fields[6]);
                                    }
                                else
                                    {
                                    A.GlobalData.Data.GetSalaryDetails()[employeeSerial - 1].Deduction16ia =
                                        fields[6].ToString();
                                    deduction16ia = Class_Util.ConvertDouble(fields[6]);
                                    }
                                }
                            }

                        // Totals for every year after 2012 go to the post-2012 list only, even
                        // when the deduction was also written to the 2018 list. Example: gross
                        // 500000 with a 40000 deduction on this line gives chargeable income
                        // 460000.
                        if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2012)
                            {
                            A.GlobalData.Data.GetSalaryDetailsNew()[employeeSerial - 1].Total16Deduction =
                                (deduction16ii + deduction16iii + deduction16ia).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            A.GlobalData.Data.GetSalaryDetailsNew()[employeeSerial - 1].IncomeChargeable =
                                (grossSalary - (deduction16ii + deduction16iii + deduction16ia)).ToString(
                                    A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            }
                        else
                            {
                            // Years up to 2012 have no 16(ia) deduction in the totals.
                            A.GlobalData.Data.GetSalaryDetails()[employeeSerial - 1].IncomeChargeable =
                                (grossSalary - (deduction16ii + deduction16iii)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            A.GlobalData.Data.GetSalaryDetails()[employeeSerial - 1].Total16Deduction =
                                (deduction16ii + deduction16iii).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            }
                        }

                    else if (fields[1].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35783))
                        {
                        // Chapter VI-A line, also tied to the current employee by employeeSerial -
                        // 1. An 8-field line has only the deductible amount; a 10-field line adds
                        // gross and qualifying amounts.
                        if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35790))
                            {
                            if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) >= 2018)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCE =
                                    fields[6].ToString();
                                }
                            else if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2012 &&
                                     Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) < 2018)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew()[employeeSerial - 1].Ded80CCE =
                                    fields[6].ToString();
                                }
                            else
                                {
                                A.GlobalData.Data.GetSalaryDetails()[employeeSerial - 1].Ded80CCE =
                                    fields[6].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35801))
                            {
                            // Here 2018 and later fall into the post-2012 list, unlike the other
                            // sections.
                            if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2012)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew()[employeeSerial - 1].Ded80CCF =
                                    fields[6].ToString();
                                }
                            else
                                {
                                A.GlobalData.Data.GetSalaryDetails()[employeeSerial - 1].Ded80CCF =
                                    fields[6].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35812))
                            {
                            if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) >= 2018)
                                {
                                if (fields.Length == 8)
                                    {
                                    A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].DeductibleChaVIA =
                                        fields[6].ToString();
                                    A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].OtherDeduction =
                                        A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                    A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].QualChaVIA =
                                        A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                    }
                                else if (fields.Length == 10)
                                    {
                                    A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].DeductibleChaVIA =
                                        fields[6].ToString();
                                    A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].OtherDeduction =
                                        fields[7].ToString();
                                    A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].QualChaVIA =
                                        fields[8].ToString();
                                    }
                                }
                            else if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2012 &&
                                     Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) < 2018)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew()[employeeSerial - 1].OtherDeduction =
                                    fields[6].ToString();
                                }
                            else
                                {
                                A.GlobalData.Data.GetSalaryDetails()[employeeSerial - 1].OtherDeduction =
                                    fields[6].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35825))
                            {
                            // From here on, the rows always write to the 2018 list whatever the
                            // year, so in earlier years the index can be out of range; the
                            // exception is logged and the line skipped.
                            if (fields.Length == 8)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80C =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80C =
                                    A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                }
                            else if (fields.Length == 10)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80C =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80C =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35832))
                            {
                            if (fields.Length == 8)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCC =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCC =
                                    A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                }
                            else if (fields.Length == 10)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCC =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCC =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35843))
                            {
                            // In these branches fields[7] is read even for 8-field lines.
                            if (fields.Length == 8)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCD1 =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD1 =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCD1 =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD1 =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35860))
                            {
                            if (fields.Length == 8)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCD1B =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD1B =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80CCD1B =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD1B =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35879))
                            {
                            if (fields.Length == 8)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].DeductibleCCD2 =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD2 =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].DeductibleCCD2 =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80CCD2 =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35896))
                            {
                            if (fields.Length == 8)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80D =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80D =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80D =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80D =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35903))
                            {
                            if (fields.Length == 8)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80E =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80E =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80E =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80E =
                                    fields[7].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35910))
                            {
                            if (fields.Length == 8)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80G =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80G =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80G =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80G =
                                    fields[7].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Qual80G =
                                    fields[8].ToString();
                                }
                            }
                        else if (fields[5].ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35917))
                            {
                            if (fields.Length == 8)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80TTA =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80TTA =
                                    fields[7].ToString();
                                }
                            else if (fields.Length == 10)
                                {
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Deductible80TTA =
                                    fields[6].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Ded80TTA =
                                    fields[7].ToString();
                                A.GlobalData.Data.GetSalaryDetailsNew2018()[employeeSerial - 1].Qual80TTA =
                                    fields[8].ToString();
                                }
                            }
                        }
                    }
                catch (Exception ex)
                    {
                    // Any exception on a line is logged and parsing continues with the next line.
                    // That line's data is only partly applied and result stays unchanged.
                    Class_Util.CreateLog(ref ex,
                        A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35928),
                        A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35945));
                    }
                }

            return result;
            }

        // Set when a deductee line has no section; ParseReturnFile then returns false.
        private bool deducteeSectionMissing;

        /// <summary>The serial of an earlier deductee (of the first count ones read) with this name, or 0.</summary>
        private double FindDeducteeSrNo(string name, double count)
            {
            for (var i = 0; i < count && i < A.GlobalData.Data.ObservParty.Count; i++)
                if (A.GlobalData.Data.ObservParty[i].pname == name)
                    return A.GlobalData.Data.ObservParty[i].SrNo;
            return 0;
            }
        }
    }
