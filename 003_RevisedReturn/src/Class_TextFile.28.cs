/*
 * Builds the text for every challan with a serial number above zero, in serial order, one line per
 * challan followed by that challan's detail records. Each challan line is a fixed sequence of
 * columns, each followed by the same shared field, and it ends with a newline. Column contents
 * depend on the form type, the financial year (read as a number) and the challan's book-entry and
 * branch values. An instance counter numbers the lines and keeps counting across calls, and a
 * second field is set to 1 when a non-book-entry challan is seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using A;
using DALC;
using RevisedReturn.BLL;
using unvell.ReoGrid;
using unvell.ReoGrid.IO;

namespace RevisedReturn
{
	public partial class Class_TextFile
	{
		/// <summary>
		/// Every literal text in this file comes from this numeric-id lookup, so changing an id
		/// changes the output.
		/// </summary>
		private static string GetText(int id)
		{
			return c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(id);
		}

		private string GetFormSetting_Form24Q(string finYear)
		{
			StringBuilder text = new StringBuilder();
			string format = GetText(35604);
			string noValue = GetText(25167);
			double year = Class_Util.ConvertDouble(finYear);

			IEnumerable<taxDeduction> challans = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails()
				.OrderBy(t => t.SerialNo)
				.Where(t => t.SerialNo > 0);

			foreach (taxDeduction challan in challans)
			{
				if (challan.SerialNo <= 0)
				{
					continue;
				}

				string value;
				// The counter is incremented before it is written, so numbering continues from
				// whatever value the field already held.
				c55d2e15c59b420199601615a9670e148++;
				text.Append(c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(GetText(35599) + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);

				double challanSerial = challan.SerialNo;
				text.Append(challan.SerialNo.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(fnGetDeducteeCount(challan.SerialNo).ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);

				// The nil flag is reused in the last column, where a challan with no positive
				// total gets no minor head.
				string nilFlag = challan.TotalTaxAmt > decimal.Zero ? GetText(189) : noValue;
				text.Append(nilFlag + cb9f6ffe0182e5d28bebc9f407f189a9e);

				// Four empty columns are kept so that later values stay in their fixed positions.
				for (int i = 0; i < 4; i++)
				{
					text.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
				}

				// Here bookEntry is true only when the challan's BookEntry text equals the
				// no-value text, and that reading drives every later column choice.
				bool bookEntry = challan.BookEntry == noValue;
				if (!bookEntry)
				{
					c0918a9d0e0aceac4fcbba4279ed433ca = 1;
				}

				bool hasBranchChallan = Class_Util.ConvertDouble(challan.BranchChallanNo) > 0d;
				text.Append((hasBranchChallan ? challan.LastVoucherNo : "") + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append((hasBranchChallan ? Right(challan.BranchChallanNo.ToString(), 5) : "") + cb9f6ffe0182e5d28bebc9f407f189a9e);

				value = challan.VoucherNo != null && challan.VoucherNo.Trim().Length > 0 ? challan.LastVoucherNo : "";
				text.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);

				value = bookEntry ? Right(challan.VoucherNo, 5) : "";
				text.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);

				text.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

				bool writeBranchCode;
				// The two form-type branches treat the year differently. For example, with year
				// 2009, bookEntry true and no branch challan, the first branch writes no branch
				// code because it needs a year above 2009. The other branch writes one if
				// BranchCode is not blank.
				if (c3874b8e0a785fea9c178c866d84267f3.FormType == GetText(182))
				{
					writeBranchCode = (bookEntry && year > 2009d) || hasBranchChallan;
				}
				else
				{
					writeBranchCode = hasBranchChallan
						|| (bookEntry && (year >= 2010d || challan.BranchCode.Trim().Length > 0));
				}
				value = writeBranchCode ? Right(challan.BranchCode, 7) : "";
				text.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);

				text.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

				// The payment date is formatted with a looked-up pattern, and one looked-up
				// substring is then removed from it.
				value = challan.dateOfPayment.ToString(GetText(3282)).Replace(GetText(34778), "");
				text.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);

				text.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

				value = "";
				// The section column is filled only for years up to 2012, and its source depends
				// on the form type. Any other year or form type leaves it empty.
				if (year <= 2012d)
				{
					if (c3874b8e0a785fea9c178c866d84267f3.FormType == GetText(182))
					{
						// This reads the first deductor entry, so at least one entry must exist
						// for this form type.
						string deductorType = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType;
						int[] governmentTypes = { 4161, 4164, 4167, 4173, 189, 4179, 4170, 4176 };
						bool isGovernment = governmentTypes.Any(id => deductorType == GetText(id));
						value = isGovernment ? GetText(51830) : GetText(51950);
					}
					else if (c3874b8e0a785fea9c178c866d84267f3.FormType == GetText(34650))
					{
						value = Class_Util.GetSectionText(challan.TaxSectionText);
					}
					else if (c3874b8e0a785fea9c178c866d84267f3.FormType == GetText(34657))
					{
						value = Class_Util.GetSectionGrid27(challan.TaxSectionText27.Trim());
					}
					else if (c3874b8e0a785fea9c178c866d84267f3.FormType == GetText(34664))
					{
						value = Class_Util.GetSectionGrid27EQ(challan.TaxSectionText27EQ.Trim());
					}
				}
				text.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);

				text.Append(challan.RateAmount.ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(challan.SurchargeAmount.ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(challan.CessAmount.ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(challan.InterestAmt.ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(challan.Others.ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(challan.TotalTaxAmt.ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);

				text.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

				text.Append(gTotalAmountOfTax(challan.SerialNo).ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(gCalculateInt(challan.SerialNo).ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(fnGetSURCHARGE(challan.SerialNo).ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(fnGetlCESS(challan.SerialNo).ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append(gTotalAmountOfTax(challan.SerialNo).ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);

				// A negative interest amount leaves the column empty, while zero is written out.
				value = challan.IntrestAmountofDeductee >= decimal.Zero ? challan.IntrestAmountofDeductee.ToString(format) : "";
				text.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);

				text.Append(challan.Others.ToString(format) + cb9f6ffe0182e5d28bebc9f407f189a9e);

				value = "";
				// The cheque column is written only up to 2012, for non-book-entry challans with
				// tax above zero. A null cheque number falls back to a looked-up text.
				if (year <= 2012d && !bookEntry && challan.TotalTaxAmt > decimal.Zero)
				{
					value = challan.OthChqno ?? GetText(35064);
				}
				text.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);

				text.Append(challan.BookEntry + cb9f6ffe0182e5d28bebc9f407f189a9e);
				text.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

				value = year > 2011d ? challan.Latefee.ToString(format) : "";
				text.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);

				// This column is filled only after 2012, for challans that have a positive total
				// and are not book entries. The newline here ends the challan line before its
				// detail records.
				value = year > 2012d && !(nilFlag == noValue || bookEntry) ? challan.MinorHead.ToString() : "";
				text.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);

				// Detail records come straight after their challan line and receive the serial
				// both as an int and as a double.
				text.Append(GenerateDetailRecord(challan.SerialNo, challanSerial, finYear));
			}

			return text.ToString();
		}
	}
}
