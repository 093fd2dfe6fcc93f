/*
 * Builds one "DD" detail record per party whose taxdepno equals the requested quarter and returns
 * them as a single text block, one line per record. Party rows come from cDataNSDL, while
 * cData.FormType and the numeric value of ReturnType decide which columns are filled and which are
 * left blank. Every field is appended followed by Space. BatchSerialNo lives on the instance and
 * keeps counting across calls, so records built by later calls continue its numbering.
 */
using System;
using System.Collections.Generic;
using unvell;
using System.Text;
using System.Linq;
using RevisedReturn.BLL;
namespace RevisedReturn {
    public partial class Class_TextFile {
        /// <summary>
        /// Separator written after every field. With its initial empty value, consecutive fields
        /// are joined with nothing between them.
        /// </summary>
        private string Space = "";
        /// <summary>
        /// Not reset by GetDeductorwisePartywiseTDSText, so it keeps rising across calls on the
        /// same instance and gives each record a serial that does not repeat within that instance.
        /// </summary>
        private int BatchSerialNo = 0;
        /// <summary>
        /// Supplies FormType, the value that decides which optional columns a record carries.
        /// </summary>
        private Class_Data cData;
        /// <summary>
        /// Supplies the party list that records are built from.
        /// </summary>
        private Class_Data cDataNSDL;
        /// <summary>
        /// Written unchanged into the third field of every record built here.
        /// </summary>
        int intSerialNo = 0;
        /// <summary>
        /// Quarter is matched against taxdepno by exact double equality. ReturnType is parsed to a
        /// number and compared against 2009 and 2012, so "2013" enables the newer column layout.
        /// </summary>
        private string GetDeductorwisePartywiseTDSText(double Quarter, double Year,  string ReturnType) {
            string strDetails = "";
            double totaltdsrecords = 0;
            StringBuilder sbTDS = new StringBuilder();


            // Returns an empty string when no party matches the quarter.
            List<mstParty> list = cDataNSDL.GetParty();
            var result = list.OrderBy(c => c.taxdepno).Where(m => m.taxdepno == Quarter);
            foreach (var item in result) {
                if (item.taxdepno == Quarter) {
                    // Record counter for this call only, so the written values run 1, 2, 3 and
                    // restart on every call.
                    totaltdsrecords = totaltdsrecords + 1;
                    BatchSerialNo += 1;
                    sbTDS.Append(BatchSerialNo.ToString() + Space);
                    strDetails = "DD"; sbTDS.Append(strDetails + Space);
                    strDetails = intSerialNo.ToString(); sbTDS.Append(strDetails + Space);
                    strDetails = Year.ToString(); sbTDS.Append(strDetails + Space);
                    sbTDS.Append(totaltdsrecords + Space);
                    strDetails = "O"; sbTDS.Append(strDetails + Space);
                    strDetails = ""; sbTDS.Append(strDetails + Space);
                    strDetails = cData.FormType == "24Q" ? "" : item.StatusCode; sbTDS.Append(strDetails + Space);
                    strDetails = ""; sbTDS.Append(strDetails + Space);
                    strDetails = item.PANNo.ToUpper(); sbTDS.Append(strDetails + Space);
                    strDetails = ""; sbTDS.Append(strDetails + Space);
                    // PAN reference is written only for forms other than 24Q and 27EQ, and only
                    // when it is not blank.
                    if (cData.FormType == "24Q" || cData.FormType == "27EQ") strDetails = "";
                    else if (item.PANREFNO == null || item.PANREFNO.Trim() == "") strDetails = "";
                    else strDetails = FormatFixedLength(item.PANREFNO, 10);
                    sbTDS.Append(strDetails + Space);
                    strDetails = item.pname; sbTDS.Append(strDetails + Space);
                    // "#.00" drops a zero integer part, so 0 is written as ".00" and 1234.5 as
                    // "1234.50".
                    strDetails = item.RateAmount.ToString("#.00"); sbTDS.Append(strDetails + Space);
                    strDetails = item.SurchargeAmount.ToString("#.00"); sbTDS.Append(strDetails + Space);
                    strDetails = item.CessAmount.ToString("#.00"); sbTDS.Append(strDetails + Space);
                    double totalTax = Class_Util.ConvertDouble(item.TotalAmountoftax.ToString());
                    strDetails = item.TotalAmountoftax.ToString("#.00"); sbTDS.Append(strDetails + Space);
                    strDetails = ""; sbTDS.Append(strDetails + Space);
                    strDetails = item.AmountPaid.ToString("#.00"); sbTDS.Append(strDetails + Space);
                    strDetails = ""; sbTDS.Append(strDetails + Space);
                    if (cData.FormType == "27EQ") strDetails = item.TotalValueofPurchases.ToString("#.00");
                    sbTDS.Append(strDetails + Space);
                    strDetails = item.AmtOfTax.ToString("#.00"); sbTDS.Append(strDetails + Space);

                    strDetails = item.DteAmountPaid.ToString("ddMMyyyy").Replace("-",""); sbTDS.Append(strDetails + Space);

                    // The deduction date is written only when the total tax is positive. A
                    // zero-tax row gets a blank date.
                    strDetails = (totalTax > 0) ? item.Dateonwhichtaxdeducted.ToString("ddMMyyyy").Replace("-", "") : ""; sbTDS.Append(strDetails + Space);
                    strDetails = cData.FormType == "24Q" ? item.dteofdeposit.ToString("ddMMyyyy").Replace("-", "") : ""; sbTDS.Append(strDetails + Space);

                    strDetails = cData.FormType == "24Q" ? "" : item.RateOfTax.ToString("#.00"); sbTDS.Append(strDetails + Space);

                    strDetails = ""; sbTDS.Append(strDetails + Space);
                    // For ReturnType above 2012 this column is always blank. For older returns it
                    // carries the book-entry flag except on 24Q.
                    if (Class_Util.ConvertDouble(ReturnType) > 2012) strDetails = "";
                    else strDetails = cData.FormType == "24Q" ? "" : item.PaidbyBookEntry;
                    sbTDS.Append(strDetails + Space);
                    strDetails = ""; sbTDS.Append(strDetails + Space);

                    if (cData.FormType == "24Q") {
                        // For 24Q returns up to 2009, a reason of "0" is written as blank. Later
                        // returns and other forms write Reason as stored.
                        if (Class_Util.ConvertDouble(ReturnType) > 2009) strDetails = item.Reason;
                        else strDetails = item.Reason.Trim() == "0" ? "" : item.Reason;
                    }
                    else strDetails = item.Reason;
                    sbTDS.Append(strDetails + Space);

                    strDetails = ""; sbTDS.Append(strDetails + Space);
                    sbTDS.Append(strDetails + Space);

                    if (Class_Util.ConvertDouble(ReturnType) > 2012) {
                        if (cData.FormType == "24Q") {
                            strDetails = item.PaidbyBookEntry.Trim() == "Y" ? "92A" : "92B";
                        }
                        else if (cData.FormType == "26Q") {
                            strDetails = Class_Util.GetSectionText(item.TaxSectionText);
                        }
                        else if (cData.FormType == "27Q") {
                            strDetails = Class_Util.GetSectionText27(item.TaxSectionText27);
                        }
                        else if (cData.FormType == "27EQ") {
                            strDetails = Class_Util.GetSectionText27EQ(item.TaxSectionText27EQ);
                        }
                        sbTDS.Append(strDetails + Space);
                        strDetails = item.CertificateNumber; sbTDS.Append(strDetails + Space);
                    }
                    else {
                        strDetails = ""; sbTDS.Append(strDetails + Space);
                        sbTDS.Append(strDetails + Space);
                    }

                    // Trailing columns close the record with a line break. Newer 24Q, 26Q and 27EQ
                    // records get eight blanks, while 27Q carries four remittance fields before
                    // its four blanks.
                    if (Class_Util.ConvertDouble(ReturnType) > 2012) {
                        if (cData.FormType == "24Q" || cData.FormType == "26Q" || cData.FormType == "27EQ") {
                            strDetails = ""; sbTDS.Append(strDetails + Space);
                            sbTDS.Append(strDetails + Space);
                            sbTDS.Append(strDetails + Space);
                            sbTDS.Append(strDetails + Space);
                            sbTDS.Append(strDetails + Space);
                            sbTDS.Append(strDetails + Space);
                            sbTDS.Append(strDetails + Space);
                            sbTDS.Append(strDetails + Space + System.Environment.NewLine);
                        }
                        else if (cData.FormType == "27Q") {
                            strDetails = item.TDSCODE; sbTDS.Append(strDetails + Space);
                            // The remittance and country texts are trimmed and then passed to
                            // Class_Util to obtain the codes that are written.
                            strDetails = Class_Util.GetRemittanceCode(item.NatureRemittancecodeText.Trim()); sbTDS.Append(strDetails + Space);
                            strDetails = item.AckNoForm15CA; sbTDS.Append(strDetails + Space);
                            strDetails = Class_Util.GetCountryCode(item.CountryCodeText.Trim()); sbTDS.Append(strDetails + Space);
                            strDetails = ""; sbTDS.Append(strDetails + Space);
                            sbTDS.Append(strDetails + Space);
                            sbTDS.Append(strDetails + Space);
                            sbTDS.Append(strDetails + Space + System.Environment.NewLine);
                        }
                    }
                    else {
                        // Returns up to 2012 use the same eight-blank tail for every form.
                        strDetails = ""; sbTDS.Append(strDetails + Space);
                        sbTDS.Append(strDetails + Space);
                        sbTDS.Append(strDetails + Space);
                        sbTDS.Append(strDetails + Space);
                        sbTDS.Append(strDetails + Space);
                        sbTDS.Append(strDetails + Space);
                        sbTDS.Append(strDetails + Space);
                        sbTDS.Append(strDetails + Space + System.Environment.NewLine);
                    }
                }
            }
            // Concatenated records, each ending in Environment.NewLine when one of the tail
            // branches ran.
            return sbTDS.ToString();
        }
    }
}
