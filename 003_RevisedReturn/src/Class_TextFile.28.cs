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
		private static string GetText(int id)
		{
			return c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(id);
		}

		private string GetChallanRecords(string finYear)
		{
			StringBuilder text = new StringBuilder();
			string format = GetText(35604);
			string noValue = GetText(25167);
			double year = Class_Util.ConvertDouble(finYear);

			IEnumerable<taxDeduction> challans = CData1.GetChalanDetails()
				.OrderBy(t => t.SerialNo)
				.Where(t => t.SerialNo > 0);

			foreach (taxDeduction challan in challans)
			{
				// Repeats the SerialNo filter above, so non-positive serials are skipped even if
				// the query changes.
				if (challan.SerialNo <= 0)
				{
					continue;
				}

				string value;
				// Tot_Rows is shared with the deductee records appended below, so line numbers run
				// on across challan and deductee lines.
				Tot_Rows++;
				text.Append(Tot_Rows + Fn);
				text.Append(GetText(35599) + Fn);
				text.Append(BatchNos + Fn);

				double challanSerial = challan.SerialNo;
				text.Append(challan.SerialNo.ToString() + Fn);
				text.Append(GetDeducteeCount(challan.SerialNo).ToString() + Fn);

				string nilFlag = challan.TotalTaxAmt > decimal.Zero ? GetText(189) : noValue;
				text.Append(nilFlag + Fn);

				for (int i = 0; i < 4; i++)
				{
					// Each blank append keeps a field position in the delimited record, so the
					// count of Fn separators must match the record layout; dropping or adding one
					// shifts every later field.
					text.Append("" + Fn);
				}

				// A challan whose BookEntry equals the noValue text counts as book entry; any
				// other value sets PageCnt to 1.
				bool bookEntry = challan.BookEntry == noValue;
				if (!bookEntry)
				{
					PageCnt = 1;
				}

				// BranchChallanNo is parsed as a number; a value that converts to 0 or less counts
				// as no branch challan and leaves both fields blank.
				bool hasBranchChallan = Class_Util.ConvertDouble(challan.BranchChallanNo) > 0d;
				text.Append((hasBranchChallan ? challan.LastVoucherNo : "") + Fn);
				text.Append((hasBranchChallan ? PadWithZeros(challan.BranchChallanNo.ToString(), 5) : "") + Fn);

				value = challan.VoucherNo != null && challan.VoucherNo.Trim().Length > 0 ? challan.LastVoucherNo : "";
				text.Append(value + Fn);

				value = bookEntry ? PadWithZeros(challan.VoucherNo, 5) : "";
				text.Append(value + Fn);

				text.Append("" + Fn);

				bool writeBranchCode;
				if (CData.FormType == GetText(182))
				{
					// Form types differ: for GetText(182) the book-entry branch code needs a year
					// above 2009, while other forms also accept a non-empty BranchCode in earlier
					// years.
					writeBranchCode = (bookEntry && year > 2009d) || hasBranchChallan;
				}
				else
				{
					writeBranchCode = hasBranchChallan
						|| (bookEntry && (year >= 2010d || challan.BranchCode.Trim().Length > 0));
				}
				value = writeBranchCode ? PadWithZeros(challan.BranchCode, 7) : "";
				text.Append(value + Fn);

				text.Append("" + Fn);

				value = challan.dateOfPayment.ToString(GetText(3282)).Replace(GetText(34778), "");
				text.Append(value + Fn);

				text.Append("" + Fn);
				text.Append("" + Fn);

				value = "";
				// Section text is written only for years up to 2012; later years leave the field
				// empty.
				if (year <= 2012d)
				{
					if (CData.FormType == GetText(182))
					{
						string deductorType = CData.GetDeductordetails()[0].DeductorType;
						int[] governmentTypes = { 4161, 4164, 4167, 4173, 189, 4179, 4170, 4176 };
						bool isGovernment = governmentTypes.Any(id => deductorType == GetText(id));
						value = isGovernment ? GetText(51830) : GetText(51950);
					}
					else if (CData.FormType == GetText(34650))
					{
						value = Class_Util.GetSectionText(challan.TaxSectionText);
					}
					else if (CData.FormType == GetText(34657))
					{
						value = Class_Util.GetSectionText27(challan.TaxSectionText27.Trim());
					}
					else if (CData.FormType == GetText(34664))
					{
						value = Class_Util.GetSectionText27EQ(challan.TaxSectionText27EQ.Trim());
					}
				}
				text.Append(value + Fn);

				text.Append(challan.RateAmount.ToString(format) + Fn);
				text.Append(challan.SurchargeAmount.ToString(format) + Fn);
				text.Append(challan.CessAmount.ToString(format) + Fn);
				text.Append(challan.InterestAmt.ToString(format) + Fn);
				text.Append(challan.Others.ToString(format) + Fn);
				text.Append(challan.TotalTaxAmt.ToString(format) + Fn);

				text.Append("" + Fn);

				text.Append(GetDeducteeTaxDeposited(challan.SerialNo).ToString(format) + Fn);
				text.Append(GetDeducteeIncomeTax(challan.SerialNo).ToString(format) + Fn);
				text.Append(GetDeducteeSurcharge(challan.SerialNo).ToString(format) + Fn);
				text.Append(GetDeducteeCess(challan.SerialNo).ToString(format) + Fn);
				text.Append(GetDeducteeTotalTax(challan.SerialNo).ToString(format) + Fn);

				// Negative deductee interest writes an empty field rather than a negative amount;
				// zero is still written.
				value = challan.IntrestAmountofDeductee >= decimal.Zero ? challan.IntrestAmountofDeductee.ToString(format) : "";
				text.Append(value + Fn);

				text.Append(challan.Others.ToString(format) + Fn);

				value = "";
				if (year <= 2012d && !bookEntry && challan.TotalTaxAmt > decimal.Zero)
				{
					value = challan.OthChqno ?? GetText(35064);
				}
				text.Append(value + Fn);

				text.Append(challan.BookEntry + Fn);
				text.Append("" + Fn);

				value = year > 2011d ? challan.Latefee.ToString(format) : "";
				text.Append(value + Fn);

				// The minor head is written only after 2012, and only for non-book-entry challans
				// whose nil flag is not noValue.
				value = year > 2012d && !(nilFlag == noValue || bookEntry) ? challan.MinorHead.ToString() : "";
				// The newline ends this challan line before its deductee records follow.
				text.Append(value + Fn + Environment.NewLine);

				text.Append(GetDeducteeRecords(challan.SerialNo, challanSerial, finYear));
			}

			return text.ToString();
		}
	}
}
