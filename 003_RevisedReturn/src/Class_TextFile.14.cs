using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Data;
using Microsoft.Win32;
using System.Security.Cryptography;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
		public string	CreateChallanDetail_Form26Q(string AccYear)
		{
			StringBuilder sb = new StringBuilder();
			List<taxDeduction> li = Dt2.GetChalanDetails();
			// Only deposits with a positive SerialNo are written, in ascending SerialNo order.
			// Rows with zero or negative numbers are dropped here.
			IEnumerable<taxDeduction> dv = li.OrderBy(d => d.SerialNo).Where(d => d.SerialNo > 0);
			foreach (taxDeduction dr in dv)
			{
				
				if (!IsNullOrEmpty(dr.SerialNo))
				{
					last = 0;
					// Serialno is not reset in this method, so numbering carries on from whatever
					// value it already holds.
					Serialno++;
					
					// Each Append writes one positional field. Adding or removing an Append shifts
					// every later field in the line, so branches must write the same count.
					sb.Append(Serialno.ToString() + crlf);
					sb.Append($"{35599.ss() }" + crlf);
					string value = Get_Accnumber().ToString();
					sb.Append(maxrows + crlf);
					
					sb.Append(dr.SerialNo + crlf);
					value = "";
					sb.Append(value + crlf);
					
					// A zero or negative total tax takes the second value, not just a missing
					// amount.
					if (dr.TotalTaxAmt > 0) value = $"{189.ss() }"; else value = $"{25167.ss() }";
					sb.Append(value + crlf);
					
					value = "";
					sb.Append(value + crlf);
					sb.Append(value + crlf);
					value = "";
					sb.Append(value + crlf);
					value = "";
					sb.Append(value + crlf);
					
					// BranchChallanNo and VoucherNo are read through Length, so a null value
					// throws rather than yielding an empty field.
					if (dr.BranchChallanNo.Length > 0)
						value = dr.LastVoucherNo; else value = "";
					sb.Append(value + crlf);
					if (DT.FormType == $"{182.ss() }")
					{
						// GetDeductordetails must return at least one row, because index 0 is read
						// on every check.
						if (DT.GetDeductordetails()[0].DeductorType == $"{4161.ss() }" || DT.GetDeductordetails()[0].DeductorType == $"{4164.ss() }")
						{
							// For these deductor types, a book-entry deposit leaves the challan
							// field empty. The value is otherwise padded via RevString with width
							// 5.
							value = (dr.BookEntry == $"{25167.ss() }")
							        	? ""
							        	: RevString(dr.BranchChallanNo, 5).ToString();
							last = 1;
						}
						else
						{
							value = RevString(dr.BranchChallanNo, 5).ToString();
						}
					}
					else
					{
						if (DT.GetDeductordetails()[0].DeductorType == $"{4161.ss() }" || DT.GetDeductordetails()[0].DeductorType == $"{4164.ss() }")
						{
							value = (dr.BookEntry == $"{25167.ss() }")
							        	? (last == 1) ? RevString(dr.BranchChallanNo, 5).ToString() : ""
							        	: RevString(dr.BranchChallanNo, 5).ToString();
							last = 1;
						}
						else value = RevString(dr.BranchChallanNo, 5).ToString();
					}
					
					sb.Append(value + crlf);
					
					if (dr.VoucherNo.Length > 0) value = dr.LastVoucherNo; else value = "";
					
					sb.Append(value + crlf);
					
					value = dr.VoucherNo;
					
					sb.Append(value + crlf);
					
					// These form types always write the branch code twice, even when it is blank.
					if (DT.FormType == $"{34657.ss() }" || DT.FormType == $"{34664.ss() }")
					{
						value = RevString(dr.BranchCode, 7).ToString();
						sb.Append(value + crlf);
						value = RevString(dr.BranchCode, 7).ToString();
						sb.Append(value + crlf);
					}
					else if (DT.FormType == $"{182.ss() }")
					{
						if (dr.BranchCode.Trim().Length > 0)
						{
							value = RevString(dr.BranchCode, 7).ToString();
							sb.Append(value + crlf);
							sb.Append(value + crlf);
						}
						else
						{
							// AccYear is compared as a number. Before 2010 a blank branch code is
							// still passed through RevString, while from 2010 onward both fields
							// are empty.
							if (Class_Util.ConvertDouble(AccYear) < 2010)
							{
								value = RevString(dr.BranchCode, 7).ToString();
								sb.Append(value + crlf);
								sb.Append(value + crlf);
							}
							else
							{
								value = "";
								sb.Append(value + crlf);
								sb.Append(value + crlf);
							}
						}
					}
					else
					{
						if (dr.BranchChallanNo.Length > 0)
						{
							value = RevString(dr.BranchCode, 7).ToString();
							sb.Append(value + crlf);
							value = RevString(dr.BranchCode, 7).ToString();
							sb.Append(value + crlf);
						}
						else
						{
							value = "";
							sb.Append(value + crlf);
							value = "";
							sb.Append(value + crlf);
						}
					}
					
					DateTime ddt = dr.dateOfPayment;
					
					// The date is formatted and then a substring is stripped. Both payment-date
					// fields use the same date.
					value = ddt.ToString($"{3282.ss() }").Replace($"{34778.ss() }", "");
					
					sb.Append(value + crlf);
					
					ddt = dr.dateOfPayment;
					
					value = ddt.ToString($"{3282.ss() }").Replace($"{34778.ss() }", "");
					
					sb.Append(value + crlf);
					
					value = "";
					sb.Append(value + crlf);
					
					value = "";
					sb.Append(value + crlf);
					
					// After 2012 the section field is always empty. Earlier years derive it from
					// form type and deductor type. A form type matching no branch keeps the
					// previous empty value.
					if (Class_Util.ConvertDouble(AccYear) > 2012)
					{
						value = "";
					}
					else
					{
						if(DT.FormType==$"{182.ss() }")
						{
							if (DT.GetDeductordetails()[0].DeductorType == $"{4161.ss() }" || DT.GetDeductordetails()[0].DeductorType == $"{4164.ss() }" || DT.GetDeductordetails()[0].DeductorType == $"{4167.ss() }" || DT.GetDeductordetails()[0].DeductorType == $"{4173.ss() }" || DT.GetDeductordetails()[0].DeductorType == $"{189.ss() }" || DT.GetDeductordetails()[0].DeductorType == $"{4179.ss() }" || DT.GetDeductordetails()[0].DeductorType == $"{4170.ss() }" || DT.GetDeductordetails()[0].DeductorType == $"{4176.ss() }")
							{
								value = $"{51830.ss() }";
							}
							else
							{
								value = $"{51950.ss() }";
							}
						}
						else if(DT.FormType==$"{34650.ss() }")
						{
							value=Class_Util.GetSectionText(dr.TaxSection.Trim());
						}
						else if(DT.FormType==$"{34657.ss() }")
						{
							value=Class_Util.GetSectionText27(dr.TaxSection.Trim());
						}
						else if(DT.FormType==$"{34664.ss() }")
						{
							value=Class_Util.GetSectionText27EQ(dr.TaxSectionText27EQ.Trim());
						}
					}
					sb.Append(value + crlf);
					
					// All amounts share one numeric format string, so changing it alters every
					// amount field together.
					value = dr.RateAmount.ToString($"{35604.ss() }");
					
					sb.Append(value + crlf);
					
					value = dr.SurchargeAmount.ToString($"{35604.ss() }");
					
					sb.Append(value + crlf);
					
					value = dr.CessAmount.ToString($"{35604.ss() }");
					
					sb.Append(value + crlf);
					
					value = dr.InterestAmt.ToString($"{35604.ss() }");
					
					sb.Append(value + crlf);
					
					
					value = dr.Others.ToString($"{35604.ss() }");
					
					sb.Append(value + crlf);
					
					value = dr.TotalTaxAmt.ToString($"{35604.ss() }");
					
					sb.Append(value + crlf);
					
					value = dr.LastTotalTDSDeposit.ToString($"{35604.ss() }");
					
					sb.Append(value + crlf);
					
					value = "";
					sb.Append(value + crlf);
					
					value = "";
					sb.Append(value + crlf);
					
					value = "";
					sb.Append(value + crlf);
					
					value = "";
					sb.Append(value + crlf);
					
					value = "";
					sb.Append(value + crlf);
					
					value = dr.IntrestAmountofDeductee.ToString($"{35604.ss() }");
					
					sb.Append(value + crlf);
					
					value = dr.OtherAmountofDeductee.ToString($"{35604.ss() }");
					
					sb.Append(value + crlf);
					
					// After 2012 the cheque field is empty. Earlier, book-entry deposits of the
					// listed deductor types also leave it empty.
					if (Class_Util.ConvertDouble(AccYear) > 2012)
					{
						value = "";
					}
					else
					{
						if (DT.GetDeductordetails()[0].DeductorType == $"{4161.ss() }" || DT.GetDeductordetails()[0].DeductorType == $"{4164.ss() }")
						{
							if (dr.BookEntry == $"{25167.ss() }")
							{
								value = "";
							}
							else value = dr.OthChqno;
						}
						else value = dr.OthChqno;
					}
					sb.Append(value + crlf);
					
					value = dr.BookEntry;
					sb.Append(value + crlf);
					
					value = "";
					sb.Append(value + crlf);
					
					// The late fee field is filled only for years after 2011, so 2011 itself
					// writes it empty.
					if (Class_Util.ConvertDouble(AccYear) > 2011)
					{
						value = dr.Latefee.ToString($"{35604.ss() }");
					}
					else value = "";
					sb.Append(value + crlf);
					
					
					// The minor head is written only after 2012, and never for the book-entry
					// value.
					if (Class_Util.ConvertDouble(AccYear) > 2012)
					{
						
						if (dr.BookEntry == $"{25167.ss() }")
						{
							value = "";
						}
						else value = dr.MinorHead.ToString();
					}
					else
						value = "";
					
					// The extra newline closes the deposit record after its last field.
					sb.Append(value + crlf + Environment.NewLine);
				}
			}
			return sb.ToString();
		}
    }
}
