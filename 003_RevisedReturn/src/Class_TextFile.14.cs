/*
 * Turns the challan list from GetChalanDetails into delimited text, with one line for each challan
 * that has a positive serial number and that Check_ChallanMapping reports as false. Each line is
 * built field by field in a fixed order, and the string in cb9f6ffe0182e5d28bebc9f407f189a9e is
 * appended after every field, so the position of each Append is that field's column. The value
 * chosen for a column depends on the current FormType, the first deductor's DeductorType, the
 * record's BookEntry and the numeric value of AccYear. Two class fields are shared:
 * c55d2e15c59b420199601615a9670e148 is incremented once per line and written first, and
 * c0918a9d0e0aceac4fcbba4279ed433ca is reset per line and set while choosing the branch challan
 * column.
 */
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
		/// <summary>
		/// AccYear is compared as a number through Class_Util.ConvertDouble against 2010, 2011 and
		/// 2012. For example, "2012" gives a computed section column and a late fee but an empty
		/// minor head, while "2013" empties the section and cheque columns and writes both late fee
		/// and minor head. If no challan qualifies, the result is an empty string.
		/// </summary>
		public string	CreateChallanDetail_Form26Q(string AccYear)
		{
			StringBuilder sb = new StringBuilder();
			List<taxDeduction> li = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails();
			// Records with SerialNo zero or below are dropped, and the rest are written in
			// ascending SerialNo order.
			IEnumerable<taxDeduction> dv = li.OrderBy(d => d.SerialNo).Where(d => d.SerialNo > 0);
			foreach (taxDeduction dr in dv)
			{
				
				// Challans for which Check_ChallanMapping returns true produce no line and do not
				// advance the counter.
				if (!Check_ChallanMapping(dr.SerialNo))
				{
					c0918a9d0e0aceac4fcbba4279ed433ca = 0;
					// The counter is not reset in this method, so numbering continues from
					// whatever value the field already holds. Starting from 0, three qualifying
					// challans are numbered 1, 2 and 3.
					c55d2e15c59b420199601615a9670e148++;
					
					sb.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
					sb.Append($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35599) }" + cb9f6ffe0182e5d28bebc9f407f189a9e);
					string value = GetAssessmentInt().ToString();
					// flRowBatch is class state and is written unchanged on every line.
					sb.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					sb.Append(dr.SerialNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					// A total of zero or less selects the second constant.
					if (dr.TotalTaxAmt > 0) value = $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) }"; else value = $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) }";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					// BranchChallanNo is only tested for length here, and LastVoucherNo is the
					// value written. Both strings must be non-null, or Length throws.
					if (dr.BranchChallanNo.Length > 0)
						value = dr.LastVoucherNo; else value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					if (c3874b8e0a785fea9c178c866d84267f3.FormType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182) }")
					{
						// GetDeductordetails must return at least one entry, since element 0 is
						// read on every check.
						if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) }" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) }")
						{
							value = (dr.BookEntry == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) }")
							        	? ""
							        	: Right(dr.BranchChallanNo, 5).ToString();
							// Setting the flag here records that this challan took the matched
							// deductor-type path.
							c0918a9d0e0aceac4fcbba4279ed433ca = 1;
						}
						else
						{
							value = Right(dr.BranchChallanNo, 5).ToString();
						}
					}
					else
					{
						if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) }" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) }")
						{
							value = (dr.BookEntry == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) }")
							        	? (c0918a9d0e0aceac4fcbba4279ed433ca == 1) ? Right(dr.BranchChallanNo, 5).ToString() : ""
							        	: Right(dr.BranchChallanNo, 5).ToString();
							c0918a9d0e0aceac4fcbba4279ed433ca = 1;
						}
						else value = Right(dr.BranchChallanNo, 5).ToString();
					}
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					// As with the earlier column, a non-empty VoucherNo causes LastVoucherNo to be
					// written, and VoucherNo itself follows in the next column.
					if (dr.VoucherNo.Length > 0) value = dr.LastVoucherNo; else value = "";
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = dr.VoucherNo;
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					// Every branch below appends exactly two columns, which keeps the later
					// columns aligned whatever the form type.
					if (c3874b8e0a785fea9c178c866d84267f3.FormType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657) }" || c3874b8e0a785fea9c178c866d84267f3.FormType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664) }")
					{
						value = Right(dr.BranchCode, 7).ToString();
						sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
						value = Right(dr.BranchCode, 7).ToString();
						sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					}
					else if (c3874b8e0a785fea9c178c866d84267f3.FormType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182) }")
					{
						if (dr.BranchCode.Trim().Length > 0)
						{
							value = Right(dr.BranchCode, 7).ToString();
							sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
							sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
						}
						else
						{
							// A blank branch code still yields the Right of that blank code before
							// 2010, and from 2010 onward two empty columns are written.
							if (Class_Util.ConvertDouble(AccYear) < 2010)
							{
								value = Right(dr.BranchCode, 7).ToString();
								sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
								sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
							}
							else
							{
								value = "";
								sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
								sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
							}
						}
					}
					else
					{
						// For the remaining form types, BranchChallanNo decides whether BranchCode
						// is written.
						if (dr.BranchChallanNo.Length > 0)
						{
							value = Right(dr.BranchCode, 7).ToString();
							sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
							value = Right(dr.BranchCode, 7).ToString();
							sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
						}
						else
						{
							value = "";
							sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
							value = "";
							sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
						}
					}
					
					DateTime ddt = dr.dateOfPayment;
					
					// The payment date is formatted and then has one substring removed. The same
					// text is written into two consecutive columns.
					value = ddt.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282) }").Replace($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778) }", "");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					ddt = dr.dateOfPayment;
					
					value = ddt.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282) }").Replace($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778) }", "");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					// For years after 2012 this column is empty. Otherwise it depends on FormType,
					// and a form type matching none of the four branches keeps the empty value set
					// just above.
					if (Class_Util.ConvertDouble(AccYear) > 2012)
					{
						value = "";
					}
					else
					{
						if(c3874b8e0a785fea9c178c866d84267f3.FormType==$"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182) }")
						{
							if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) }" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) }" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) }" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173) }" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) }" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179) }" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) }" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176) }")
							{
								value = $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830) }";
							}
							else
							{
								value = $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950) }";
							}
						}
						else if(c3874b8e0a785fea9c178c866d84267f3.FormType==$"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650) }")
						{
							// The three non-182 form types map the trimmed TaxSection, or
							// TaxSectionText27EQ, through separate Class_Util helpers.
							value=Class_Util.GetSectionText(dr.TaxSection.Trim());
						}
						else if(c3874b8e0a785fea9c178c866d84267f3.FormType==$"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657) }")
						{
							value=Class_Util.GetSectionGrid27(dr.TaxSection.Trim());
						}
						else if(c3874b8e0a785fea9c178c866d84267f3.FormType==$"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664) }")
						{
							value=Class_Util.GetSectionGrid27EQ(dr.TaxSectionText27EQ.Trim());
						}
					}
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					// Every amount column uses the same format string, so changing it alters all
					// of them together.
					value = dr.RateAmount.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) }");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = dr.SurchargeAmount.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) }");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = dr.CessAmount.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) }");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = dr.InterestAmt.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) }");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					
					value = dr.Others.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) }");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = dr.TotalTaxAmt.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) }");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = dr.LastTotalTDSDeposit.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) }");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					// Five consecutive empty columns are placeholders that keep the deductee
					// interest and other amounts in their positions.
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = dr.IntrestAmountofDeductee.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) }");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = dr.OtherAmountofDeductee.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) }");
					
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					if (Class_Util.ConvertDouble(AccYear) > 2012)
					{
						value = "";
					}
					else
					{
						// For years up to 2012, the cheque number is blanked only when the
						// deductor type is one of the two values and BookEntry equals the compared
						// constant.
						if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) }" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) }")
						{
							if (dr.BookEntry == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) }")
							{
								value = "";
							}
							else value = dr.OthChqno;
						}
						else value = dr.OthChqno;
					}
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = dr.BookEntry;
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					// The late fee is written only when AccYear is above 2011.
					if (Class_Util.ConvertDouble(AccYear) > 2011)
					{
						value = dr.Latefee.ToString($"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604) }");
					}
					else value = "";
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e);
					
					
					if (Class_Util.ConvertDouble(AccYear) > 2012)
					{
						
						// The minor head is written only for years after 2012, and only when
						// BookEntry differs from the compared constant.
						if (dr.BookEntry == $"{A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) }")
						{
							value = "";
						}
						else value = dr.MinorHead.ToString();
					}
					else
						value = "";
					
					// The last column still gets the trailing separator before the newline, so
					// each line ends with the separator followed by Environment.NewLine.
					sb.Append(value + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
				}
			}
			return sb.ToString();
		}
    }
}
