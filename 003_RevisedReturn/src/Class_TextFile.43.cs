/*
 * Works out the net change in amount paid for one salary record. It filters the party rows to that
 * salary ID and sorts each flagged row into an update, new or delete total, then nets those totals
 * into one figure.
 */
using System.Linq;
using System.IO.Compression;
using RevisedReturn.BLL;
using Ionic.Zip;
using System.Linq.Expressions;
using System.Data;
namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        #region 10082018
        private double UpdateAmountPaid(int SalaryId)
        {
            double NewDetail = 0; double UpdateDetail = 0; double DeleteDetail = 0;

            var varparty = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(x => x.SalaryID == SalaryId);
            foreach (var item in varparty)
            {

                var taxdua = item;
                if (c3874b8e0a785fea9c178c866d84267f3.FormType == "182")
                {
                    // The flags are checked in order, so a row with several flags set counts once,
                    // under the first match; rows with no flag add nothing.
                    if (taxdua.IsUpdate == 1)
                    {
                        // An updated row adds only its difference from the last total, which may
                        // be negative.
                        UpdateDetail += Class_Util.ConvertDouble((taxdua.AmountPaid - taxdua.LastTotalAmountoftax).ToString());
                    }
                    else if (taxdua.IsAddNew == 1)
                    {
                        NewDetail += Class_Util.ConvertDouble(taxdua.AmountPaid.ToString());
                    }
                    else if (taxdua.IsDelete == 1)
                    {
                        DeleteDetail += Class_Util.ConvertDouble(taxdua.AmountPaid.ToString());
                    }
                }
                else
                {
                    if (taxdua.IsUpdate == 1)
                    {
                        UpdateDetail += Class_Util.ConvertDouble((taxdua.AmountPaid - taxdua.LastTotalAmountoftax).ToString());
                    }
                    else if (taxdua.IsAddNew == 1)
                    {
                        NewDetail += Class_Util.ConvertDouble(taxdua.AmountPaid.ToString());
                    }
                    else if (taxdua.IsDelete == 1)
                    {
                        DeleteDetail += Class_Util.ConvertDouble(taxdua.AmountPaid.ToString());
                    }
                }
            }
            // For example, an update from 300 to 500 (+200), a new 100 and a deleted 50 give 250.
            return NewDetail + UpdateDetail - DeleteDetail;
        }

        #endregion
    }
}
