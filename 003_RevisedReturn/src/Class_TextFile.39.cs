/*
 * Builds, for one salary record, a block of deduction detail lines in a delimited text format,
 * with one line for each deduction section whose amount is above zero. Every line has the same
 * nine fields: a running line number, the literal 10AY, the flRowBatch value, the employee salary
 * record number, a position counter local to this call, the section code, and three amounts or
 * blanks. The assessment year picks which list of sections is checked: from 2018 on, ten sections
 * are tested; before that, three. The running line number is shared with the caller by reference,
 * so lines built later keep counting on from where this call stops. The returned string holds the
 * lines in the order the sections are tested and is empty when no tested amount is positive.
 */
using System;
using System.Linq;

using System.Windows.Forms;
using Ionic.Zip;

using MySql.Data.MySqlClient;
using System.Text;
using RevisedReturn.BLL;



namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Returns the detail lines for one SalaryDetail and advances TextFileLineNumber by one for
        /// each line it writes. If the caller passes 40 and two sections qualify, the lines are
        /// numbered 41 and 42 and the caller's variable is 42 afterwards. If nothing qualifies, the
        /// result is an empty string and the counter is left as it was.
        /// </summary>
        private string moveDataIntoFileDetailRecordAy(ref int TextFileLineNumber, int TextFileSequenceNumber, double vAssmntMonth, SalaryDetail SalaryDetail, string vAssmntYearString)
        {

            // Scratch holder for the field being written; it is reassigned before each Append, so
            // its value never carries from one field to the next.
            string XmlFile = "";

            // Position of the line within this salary record, written as the fifth field. It
            // starts at 1 on every call and is only raised after a line is written, so the written
            // lines get 1, 2, 3 with no gaps even when sections are skipped. As a double, 1 prints
            // as 1, not 1.0.
            double CELL0 = 1;
            // Collects all lines for this record so they come back as a single string.
            System.Text.StringBuilder FileDetailRecord = new System.Text.StringBuilder();

            // The year string is turned into a number and compared. For example, "2018" or "2019"
            // take this branch, and "2017" takes the older three-section list below.
            if (Class_Util.ConvertDouble(vAssmntYearString) >= 2018) 
            {
                // Each section block follows the same test: only an amount strictly above zero
                // writes a line, so zero and negative amounts add nothing and do not use up a line
                // number or a position.
                if (Class_Util.ConvertDouble(SalaryDetail.OtherDeduction) > 0)
                {
                    // The shared counter is raised before it is written, so the first line gets
                    // the caller's value plus one.
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    // Every field, the last one included, is followed by the
                    // cb9f6ffe0182e5d28bebc9f407f189a9e value, so each line ends with that value
                    // and then the newline.
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Second field; every line this method writes uses this same literal.
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Third field is the class member flRowBatch. It is read, not changed, so
                    // every line from this call carries the same value.
                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Fourth field ties the line to the salary record being exported.
                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Fifth field is the position within this record. Moving a block higher or
                    // lower changes the numbers the later lines get.
                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // In the 2018-and-later list, the amount held in OtherDeduction is written
                    // under this section code. The pre-2018 list writes the same amount under 80U
                    // instead.
                    XmlFile = "80CCH";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Amounts are written with exactly two decimals in the current culture. For
                    // example, 1500 becomes 1500.00 where the culture uses a dot as the decimal
                    // mark.
                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.DeductibleChaVIA).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Seventh field is the amount that passed the test above, so it is always
                    // greater than zero here.
                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.OtherDeduction).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Unlike most sections, this one fills the last amount field with a value
                    // instead of leaving it blank.
                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.QualChaVIA).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);          // carriage return.  set to Windows, not Unix

                    // The position rises only after a line is complete, so the next section that
                    // qualifies gets the next number.
                    CELL0++;
                }

                // Same line layout as above, for 80C. If OtherDeduction was zero, this line is at
                // position 1; otherwise it is at position 2.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80C) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Section code written in the sixth field; the literal codes are what tell the
                    // lines of one record apart.
                    XmlFile = "80C";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The sixth field is followed by the deductible amount and then the claimed
                    // amount, in that order, in every section of the 2018-and-later list.
                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Deductible80C).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80C).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The last field is written as an empty value, so the line still ends in the
                    // separator and keeps all nine fields.
                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix

                    // Keeps positions consecutive for whichever later blocks qualify.
                    CELL0++;
                }

                // 80CCC line, written only when its claimed amount is positive; layout matches the
                // 80C line.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80CCC) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "80CCC";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Deductible80CCC).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80CCC).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix

                    CELL0++;
                }

                // 80CCD1 line; its position depends on how many earlier blocks in this list wrote
                // a line.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80CCD1) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "80CCD1";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Deductible80CCD1).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80CCD1).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix

                    CELL0++;

                }
                // 80CCD1B line, tested separately from 80CCD1, so a record can have both lines.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80CCD1B) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "80CCD1B";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Deductible80CCD1B).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80CCD1B).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix

                    CELL0++;

                }
                // 80CCD2 line. Its deductible figure comes from the DeductibleCCD2 property.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80CCD2) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "80CCD2";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.DeductibleCCD2).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80CCD2).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix

                    CELL0++;

                }

                // 80D line, same layout with a blank last field.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80D) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "80D";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Deductible80D).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80D).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix

                    CELL0++;
                }

                // 80E line, same layout with a blank last field.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80E) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "80E";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Deductible80E).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80E).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix

                    CELL0++;

                }

                // 80G line. Like the first block, it fills the last field with an amount.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80G) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "80G";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Deductible80G).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80G).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Qualifying amount for 80G, formatted with two decimals like the others.
                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Qual80G).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix

                    CELL0++;

                }
                // 80TTA line, the last section tested for 2018 and later. Example: if every
                // section in this list is positive, it is at position 10 and the shared counter
                // has risen by 10.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80TTA) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "80TTA";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Deductible80TTA).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80TTA).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The third section in this list whose last field holds an amount rather than
                    // a blank.
                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Qual80TTA).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix

                    CELL0++;

                }
            }
            else
            {
                // Years before 2018 test only 80CCE, 80CCF and the OtherDeduction amount. These
                // lines carry one amount followed by two empty fields.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80CCE) > 0)
                {

                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "80CCE";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The claimed amount is the only amount written. There is no separate
                    // deductible figure in this list.
                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80CCE).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Eighth and ninth fields are left empty so the line still has the same
                    // nine-field shape as the newer lines.
                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix
                    CELL0++;

                }
                // 80CCF line, placed after 80CCE, so it is at position 2 when 80CCE also qualified
                // and at position 1 otherwise.
                if (Class_Util.ConvertDouble(SalaryDetail.Ded80CCF) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Inside this pre-2018 branch, years 2012 through 2017 write 80CCF. For
                    // example, "2011" fails this test and writes 80CCF2.
                    if (Class_Util.ConvertDouble(vAssmntYearString) >= 2012)
                    {
                        XmlFile = "80CCF";
                    }
                    else
                    {
                        // Section code used for assessment years below 2012.
                        XmlFile = "80CCF2";
                    }

                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.Ded80CCF).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);         // carriage return.  set to Windows, not Unix
                    CELL0++;

                }
                // The OtherDeduction amount is tested in both year branches, but the section code
                // it is written under depends on the branch.
                if (Class_Util.ConvertDouble(SalaryDetail.OtherDeduction) > 0)
                {
                    TextFileLineNumber = TextFileLineNumber + 1;         // Increment the Line Number
                    FileDetailRecord.Append(TextFileLineNumber + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    XmlFile = "10AY"; 
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = flRowBatch.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = SalaryDetail.NewEmpSalaryRecordNo.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = CELL0.ToString();
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Section code used for OtherDeduction before 2018. From 2018 on, the same
                    // amount is written under 80CCH.
                    XmlFile = "80U";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = Class_Util.ConvertDouble(SalaryDetail.OtherDeduction).ToString("0.00");
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Blank amount fields keep the nine-field layout.
                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    XmlFile = "";
                    FileDetailRecord.Append(XmlFile + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);        // carriage return.  set to Windows, not Unix
                    CELL0++;

                }
            }
            // Returns the lines joined in the order tested, each ending with Environment.NewLine.
            // The result is empty when no tested amount was positive.
            return FileDetailRecord.ToString();
        }

    }
}
