/*
 * Builds delimited text rows for one salary record, one row for each of three deduction amounts
 * that is above zero. Each row holds a running row number shared with the caller through
 * iFileCount, a text looked up through RM, the flRowBatch value, the record number, a position
 * within this record, a label and the amount formatted with the decimalprint pattern. Each field
 * ends with the cb9f6ffe0182e5d28bebc9f407f189a9e value and each row with a line break.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;
using WebControl;
using RevisedReturn.BLL;
using System.Data;
using System.Data.OleDb;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Returns an empty string when no deduction is above zero. iFileCount is passed by
        /// reference, so numbering carries on across calls and the caller sees the last number
        /// used.
        /// </summary>
        private String Generate_Report6(ref int iFileCount, int currPayroll, double dTotalEmpAllowance, SalaryDetail sRecord)
        {
            string json = "";
            // Rises only when a row is written, so a record with only Deduction16ia above zero
            // gives that row position 1.
            double payTypeRowAdd = 1;
            StringBuilder SB = new StringBuilder();
            if (Class_Util.ConvertDouble(sRecord.Deduction16ii) > 0)
            {
                // Incrementing before writing means a row written when the count is 4 carries 5.
                iFileCount = iFileCount + 1;
                SB.Append(iFileCount + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = RM.GetString("TranFrequncy");
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = flRowBatch.ToString();
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e);
                SB.Append(sRecord.NewEmpSalaryRecordNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                SB.Append(payTypeRowAdd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = RM.GetString("DeductionSum1");
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = Class_Util.ConvertDouble(sRecord.Deduction16ii).ToString(RM.GetString("decimalprint"));
                // The amount also ends with the separator, so the row ends with the separator and
                // then the line break.
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                payTypeRowAdd++;

            }
            // The order of these three blocks sets the row order within the record.
            if (Class_Util.ConvertDouble(sRecord.Deduction16iii) > 0)
            {
                iFileCount = iFileCount + 1;
                SB.Append(iFileCount + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = RM.GetString("TranFrequncy");
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = flRowBatch.ToString();
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e);
                SB.Append(sRecord.NewEmpSalaryRecordNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                SB.Append(payTypeRowAdd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = RM.GetString("DeductionSum2");
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = Class_Util.ConvertDouble(sRecord.Deduction16iii).ToString(RM.GetString("decimalprint"));
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                payTypeRowAdd++;

            }
            if (Class_Util.ConvertDouble(sRecord.Deduction16ia) > 0)
            {
                iFileCount = iFileCount + 1;
                SB.Append(iFileCount + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = RM.GetString("TranFrequncy");
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = flRowBatch.ToString();
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e);
                SB.Append(sRecord.NewEmpSalaryRecordNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                SB.Append(payTypeRowAdd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = RM.GetString("D_int_ia");
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e);
                json = Class_Util.ConvertDouble(sRecord.Deduction16ia).ToString(RM.GetString("decimalprint"));
                SB.Append(json + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                payTypeRowAdd++;

            }

            return SB.ToString();
        }
    }
}
