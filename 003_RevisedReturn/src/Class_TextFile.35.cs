/*
 * Builds line-based text records from the party, challan and salary data returned by
 * c2a8e9a39e1a82d99877e7dafc5f317ad, writing every field followed by
 * cb9f6ffe0182e5d28bebc9f407f189a9e and ending each line with Environment.NewLine.
 * GetCompanyDetail_Form24Q walks the parties and writes one record for each distinct taxdepno that
 * has a matching challan row, with the output of GenerateDetailRecord placed directly after that
 * record. Its record numbers come from the shared counter c55d2e15c59b420199601615a9670e148, which
 * keeps counting across calls, and it can also set the field c0918a9d0e0aceac4fcbba4279ed433ca.
 * Settings such as FormType and the deductor type are read from c3874b8e0a785fea9c178c866d84267f3.
 * SalaryString writes one line per salary row that has a positive DeductionFromSalary, numbering
 * the lines from a start value passed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn {
    public partial class Class_TextFile {

        /// <summary>
        /// Returns every challan record with its detail lines as one string, or an empty string
        /// when no non-deleted party has a matching challan row; Val is read as a number and
        /// decides the BookEntry field near the end of each record.
        /// </summary>
        private string GetCompanyDetail_Form24Q(string Val) {
            string _Value = "";
            int _TaxDedno = 0;
            StringBuilder sb = new StringBuilder();
            // Parties are sorted by taxdepno before the deleted ones are dropped, so equal
            // taxdepno values sit next to each other and the duplicate check below can skip them.
            IEnumerable<mstParty> _Party = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().OrderBy(m=>m.taxdepno).Where(m => m.party_acdeleted == "F");
            
            foreach (mstParty _party in _Party) {
                var ch = _party;
                // GetChalanDetails is called again for every party, and only rows whose SerialNo
                // equals the party's taxdepno are kept; ch is a copy of the loop variable that the
                // lambda uses.
                IEnumerable<taxDeduction> _tax = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(n => n.SerialNo == ch.taxdepno);
                foreach (taxDeduction _taxRow in _tax) {
                    // _TaxDedno holds the last taxdepno written, so only the first matching row
                    // for a taxdepno gives a record. For example, with two challan rows for
                    // taxdepno 4, the first sets _TaxDedno to 4 and the second is skipped, as is a
                    // later party that also has taxdepno 4.
                    if (_taxRow.SerialNo != _TaxDedno) {
                        _TaxDedno = ch.taxdepno;
                        // The shared counter is increased before it is written, so if it is 2 on
                        // entry, the first record here is numbered 3.
                        c55d2e15c59b420199601615a9670e148++;
                        sb.Append(c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        _Value = "26Q";
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        _Value = flRowBatch.ToString();
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        _Value = _taxRow.SerialNo.ToString();
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        _Value = fnGetDeducteeCount(_taxRow.SerialNo).ToString();
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        // A TotalTaxAmt of zero or below writes "25167", and any positive amount
                        // writes "189".
                        if (_taxRow.TotalTaxAmt > 0) {
                            _Value = "189";
                        } else {
                            _Value = "25167";
                        }
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // _Value is reset here and at each later group of empty fields, so an
                        // if-chain below that matches no branch writes an empty field instead of
                        // the previous value.
                        _Value = "";
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // When FormType is "Y", a zero-tax row gives an empty field. Otherwise
                        // BranchChallanNo is written only when both it and a non-blank BranchCode
                        // are present.
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == "Y") {
                            if (_taxRow.TotalTaxAmt == 0) {
                                _Value = "";
                            } else {
                                if (_taxRow.BranchChallanNo.Length > 0 && _taxRow.BranchCode.Trim() == "") {
                                    _Value = "";
                                } else if (_taxRow.BranchChallanNo.Length > 0 && _taxRow.BranchCode.Trim().Length > 0) {
                                    _Value = _taxRow.BranchChallanNo;
                                }
                            }
                        } else {
                            // GetDeductordetails must return at least one entry, since element 0
                            // is read. It is fetched twice per row here and again in the next
                            // field.
                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "GOVT" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "PDAR") {
                                if (_taxRow.BranchChallanNo.Length > 0 && _taxRow.BranchCode.Trim() == "") {
                                    _Value = "";
                                } else if (_taxRow.BranchChallanNo.Length > 0 && _taxRow.BranchCode.Trim().Length > 0) {
                                    _Value = _taxRow.BranchChallanNo;
                                }
                            } else {
                                // For deductor types other than GOVT and PDAR, a non-empty
                                // BranchChallanNo causes LastVoucherNo to be written in this
                                // field.
                                if (_taxRow.BranchChallanNo.Length > 0) {
                                    _Value = _taxRow.LastVoucherNo;
                                } else {
                                    _Value = "";
                                }
                            }
                        }
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        _Value = "";
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The flag is set to 1 whenever any written row has a BookEntry other than
                        // "25167". Nothing here sets it back.
                        if (_taxRow.BookEntry != "25167") {
                            c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                        }

                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == "Y") {
                            // Only the second branch yields a value: LastVoucherNo is written when
                            // BranchChallanNo is blank and BranchCode is not. Every other case,
                            // including a BookEntry that is neither "189" nor "25167", leaves the
                            // field empty.
                            if (_taxRow.BookEntry == "189" || _taxRow.BookEntry == "25167") {
                                if (_taxRow.BranchChallanNo.Trim().Length > 0) {
                                    _Value = "";
                                } else if (_taxRow.BranchCode.Trim().Length > 0) {
                                    _Value = _taxRow.LastVoucherNo;
                                } else if (_taxRow.LastVoucherNo.Trim() == "" && _taxRow.BranchCode.Trim() == "") {
                                    _Value = "";
                                } else {
                                    _Value = "";
                                }
                            }
                        } else {
                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "GOVT" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "PDAR") {
                                if (_taxRow.BranchChallanNo.Trim().Length > 0) {
                                    _Value = "";
                                } else if (_taxRow.BranchCode.Trim().Length > 0) {
                                    _Value = _taxRow.LastVoucherNo;
                                } else if (_taxRow.LastVoucherNo.Trim() == "" && _taxRow.BranchCode.Trim() == "") {
                                    _Value = "";
                                } else {
                                    _Value = "";
                                }
                            } else {
                                // Here the test is on VoucherNo being non-blank, but the value
                                // written is LastVoucherNo.
                                if (_taxRow.VoucherNo.Trim().Length > 0) {
                                    _Value = _taxRow.LastVoucherNo;
                                } else {
                                    _Value = "";
                                }
                            }
                        }
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        _Value = "";
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // With FormType "Y", the BranchCode tail is written whenever BranchCode is
                        // non-blank. In all other cases LastVoucherNo must also be non-blank.
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == "Y") {
                            if (_taxRow.BranchCode.Trim().Length > 0) {
                                _Value = Right(_taxRow.BranchCode, 7);
                            } else {
                                _Value = "";
                            }
                        } else {
                            if (_taxRow.LastVoucherNo.Trim().Length > 0) {
                                if (_taxRow.BranchCode.Trim().Length > 0) {
                                    _Value = Right(_taxRow.BranchCode, 7);
                                } else {
                                    _Value = "";
                                }
                            } else {
                                _Value = "";
                            }
                        }
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        _Value = "";
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The date is written as dd/MM/yyyy, for example 05/07/2014. The invariant
                        // culture always renders the separator as "/", so the Replace has no effect.
                        _Value = _taxRow.dateOfPayment.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).Replace("-", "");
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        _Value = "";
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The amount is formatted with two decimals, so 1500 becomes "1500.00". No
                        // culture is passed here, so the decimal separator follows the current
                        // culture.
                        _Value = _taxRow.TotalTaxAmt.ToString("0.00");
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        _Value = "";
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // Val "2010" writes the row's BookEntry, while "2009" or any text that
                        // converts to 2009 or less leaves the field empty.
                        if (Class_Util.ConvertDouble(Val) > 2009) {
                            _Value = _taxRow.BookEntry;
                        } else {
                            _Value = "";
                        }
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        
                        _Value = "";
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The last field closes the record at 40 fields. GenerateDetailRecord gets
                        // the challan SerialNo as both of its first two arguments, so its lines
                        // follow the record they belong to.
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                        sb.Append(GenerateDetailRecord(_taxRow.SerialNo, _taxRow.SerialNo, Val));

                    }
                }
            }
            return sb.ToString();
        }

        private string SalaryString(double Val, int p) {
            string _Value = "";
            StringBuilder sb = new StringBuilder();
            // Rows with a DeductionFromSalary of zero or below are left out entirely and do not
            // use up a line number.
            IEnumerable<SalaryDetail> _sal = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetails().Where(m => m.DeductionFromSalary > 0);
            foreach (SalaryDetail _salary in _sal) {
                // Val is a double, but whole numbers print without decimals, so 6.0 is written as
                // "6".
                Val++;
                sb.Append(Val + cb9f6ffe0182e5d28bebc9f407f189a9e);
                _Value = "26Q";
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                _Value = p.ToString();
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                _Value = _salary.EmpSerial;
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                _Value = "";
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                _Value = _salary.EmpPAN;
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                // The reference field is filled only for the three placeholder PAN values. For
                // any other PAN the field is appended empty, so every line has the same field
                // count.
                if (_salary.EmpPAN.Trim().ToUpper() == "PANAPPLIED" || _salary.EmpPAN.Trim().ToUpper() == "PANINVALID" || _salary.EmpPAN.Trim().ToUpper() == "PANNOTFURNISHED") {
                    if (_salary.PANRef.Trim().Length > 0) {
                        _Value = Right(_salary.PANRef, 10);
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    } else {
                        _Value = "";
                        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                } else {
                    _Value = "";
                    sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }
                
                _Value = "";
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                // PreviousGrossTotal is converted with Class_Util.ConvertDouble before formatting,
                // so the field always has two decimals, for example "25000.00".
                _Value = Class_Util.ConvertDouble(_salary.PreviousGrossTotal).ToString("0.00");
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);

                _Value = "";
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e);
		        // The final field and newline complete a line of 38 fields. The fields are written
		        // in the same order for every row whichever PAN branch ran above.
		        sb.Append(_Value + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}
