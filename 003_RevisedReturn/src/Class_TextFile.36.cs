/*
 * Builds a block of delimited text lines, one per salary detail record, for a revised return. The
 * single method runs only when the year in c3874b8e0a785fea9c178c866d84267f.strFinYear is 2018 or
 * later. It walks the records from GetSalaryDetailsNew2018 whose IsEOL is 0. Each record's fields
 * are built into strValue, and every field is followed by cb9f6ffe0182e5d28bebc9f407f189a9e. The
 * IsAddNew, IsDelete, IsUpdate and IsPANUpdate flags and the strFinYear parameter decide which
 * fields carry data and which are blank. Added records also get extra lines from Generate_Report6
 * and moveDataIntoFileDetailRecordAy, which share the running counter
 * c55d2e15c59b420199601615a9670e148 and flRowBatch.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text;


namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Returns every line built for the qualifying records as one string. The result is empty
        /// when the year gate fails or no record passes the IsEOL filter. The parameter strFinYear
        /// drives the year checks inside the loop. The outer gate reads the separate field
        /// c3874b8e0a785fea9c178c866d84267f.strFinYear. Besides building the string, the method
        /// advances the shared counter c55d2e15c59b420199601615a9670e148.
        /// </summary>
        string GetHRDetails_Form24Q(string strFinYear)
        {

            // The one scratch value for every field. Each branch assigns it, and then it is
            // appended together with the cb9f6ffe0182e5d28bebc9f407f189a9e suffix.
            string strValue = "";
            // Counts how many deduction amounts are above zero. It is reset to 0 before both the
            // Sec 16 count and the Chapter VI-A count, so the two counts never mix.
            double dblINT = 0;
            // Collects the output for all records in order: the main line of each record, then any
            // lines the two helper methods return for added records.
            StringBuilder strString = new StringBuilder();


            // Convert.ToInt32 throws a FormatException if the year field is not a whole number,
            // and then nothing is built. A value of 2017 or lower skips the whole loop and returns
            // an empty string.
            if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) >= 2018)
            {
                // Records whose IsEOL is anything other than 0 produce no output and do not
                // advance the counter. GetSalaryDetailsNew2018 is called here, but the Where
                // filter only runs when the foreach enumerates it.
                var salaryDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetailsNew2018().Where(x => x.IsEOL == 0);


                // Each record ends its main line at the NewLine appended near the end of the loop.
                // The field order below must stay fixed, because blank placeholders keep later
                // fields in the same positions whichever branch runs.
                foreach (BLL.SalaryDetail salaryDetailNew2018 in salaryDetails)
                {

                    // The counter is a field, not a local, so it continues from whatever value it
                    // held on entry. It is also passed by ref to Generate_Report6 and
                    // moveDataIntoFileDetailRecordAy, so any changes they make carry into the next
                    // record's number.
                    c55d2e15c59b420199601615a9670e148 = c55d2e15c59b420199601615a9670e148 + 1;

                    // The first field is the counter value just incremented. For example, a
                    // counter of 7 on entry makes this record's first field 8.
                    strString.Append(c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);                    
                    // The second field is the same string, the one returned for key 35706, for
                    // every record.
                    strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35706);
                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The third field is flRowBatch, and it is identical for every record in one
                    // call.
                    strValue = flRowBatch.ToString();
                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // An added record reports its new salary record number and any other its
                    // existing record number.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = salaryDetailNew2018.NewEmpSalaryRecordNo.ToString();
                    else
                        strValue = salaryDetailNew2018.EmpRecordNo.ToString();

                    // Appends the record number chosen just above, as the fourth field.
                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Picks the action field. The flags are tested in order, so a record with both
                    // IsAddNew and IsDelete set to 1 takes the key 4161 string. A record flagged
                    // only IsPANUpdate gets a blank here.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161);
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167);
                    else if (salaryDetailNew2018.IsUpdate == 1)
                        strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4185);
                    else if (salaryDetailNew2018.IsPANUpdate == 1)
                        strValue = "";

                    // Appends the action field. The field after it is always blank.
                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    strValue = "";
                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Only added records carry the trimmed EmpPAN. Every other record writes a
                    // blank PAN field.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = salaryDetailNew2018.EmpPAN.Trim();
                    else
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The PAN reference field. Deleted records append a blank. Added records
                    // append a value only when their PAN matches one of three looked-up strings.
                    if (salaryDetailNew2018.IsDelete == 1)
                    {

                        strValue = "";
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else if (salaryDetailNew2018.IsAddNew == 1)
                    {
                        // EmpPAN is trimmed and upper-cased before it is compared with the strings
                        // for keys 63948, 63990 and 63969. If none of the three matches, the
                        // reference field is blank.
                        if (salaryDetailNew2018.EmpPAN.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63948) || salaryDetailNew2018.EmpPAN.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63990) || salaryDetailNew2018.EmpPAN.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63969))
                        {
                            // PANRef counts as present only if something is left after trimming.
                            // Right then receives the untrimmed PANRef with a length of 10.
                            if (salaryDetailNew2018.PANRef.Trim().Length > 0)
                            {
                                strValue = Right(salaryDetailNew2018.PANRef, 10);
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            }
                            else
                            {
                                strValue = "";
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                        }
                        else
                        {
                            strValue = "";
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        }
                    }

                    // The employee name, trimmed, for added records, and a blank for deleted ones.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = salaryDetailNew2018.EmpName.Trim();
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // EmpCategory is written exactly as stored, with no trimming, for added
                    // records.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = salaryDetailNew2018.EmpCategory;
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Both employment dates are formatted with the key 3282 string as the format.
                    // Every occurrence of the key 34778 string is then removed from the result
                    // before the date is appended.
                    if (salaryDetailNew2018.IsAddNew == 1)
                    {

                        strValue = salaryDetailNew2018.EmpFrom.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        strValue = salaryDetailNew2018.EmpTo.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else if (salaryDetailNew2018.IsDelete == 1)
                    {
                        // A deleted record writes two blanks, one for each date field that added
                        // records write, so the next fields stay in position.
                        strValue = "";
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }


                    // TotalSalary goes through Class_Util.ConvertDouble and is then formatted with
                    // the key 35604 string. The same conversion and format apply to most amount
                    // fields below.
                    if (salaryDetailNew2018.IsAddNew == 1)
                    {
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.TotalSalary).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else if (salaryDetailNew2018.IsDelete == 1)
                    {
                        strValue = "";
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }

                    //Sec 16 Deductions

                    strValue = "";
                    // This blank field is written for every record, ahead of the Sec 16 count.
                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                    {
                        // Restarts the Sec 16 count for this record.
                        dblINT = 0;

                        // Each of the three Sec 16 deductions adds one to the count if it is above
                        // zero. For example, Deduction16ii 50000, Deduction16iii 2500 and
                        // Deduction16ia 0 give a count of 2.
                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Deduction16ii) > 0)
                        {
                            dblINT = dblINT + 1;
                        }

                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Deduction16iii) > 0)
                        {
                            dblINT = dblINT + 1;
                        }

                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Deduction16ia) > 0)
                        {
                            dblINT = dblINT + 1;
                        }

                        // The count is written with a plain ToString and no format string, so a
                        // count of 2 is written as "2".
                        strValue = dblINT.ToString();

                    }
                    else if (salaryDetailNew2018.IsDelete == 1)
                    {
                        strValue = "";
                    }

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Total16Deduction goes in the field right after the count. Deleted records
                    // leave it blank.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Total16Deduction).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // IncomeChargeable, converted and formatted like the other amounts.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.IncomeChargeable).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    //End Sec 16 Deductions 

                    if (salaryDetailNew2018.IsAddNew == 1)
                    {
                        // When Whether_Opting_Taxation equals the key 25167 string and strFinYear
                        // is 2020 or later, the field holds the key 35604 string itself, the same
                        // string used elsewhere as the number format, instead of the formatted
                        // IncomeHouseProperty.
                        if (salaryDetailNew2018.Whether_Opting_Taxation == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) && Class_Util.ConvertDouble(strFinYear) >= 2020)
                        {
                            strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);

                        }
                        else
                        {
                            strValue = Class_Util.ConvertDouble(salaryDetailNew2018.IncomeHouseProperty).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                        }
                    }

                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Unlike most amount fields, GrossTotalIncome is written for both added and
                    // deleted records, with the same formatting.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.GrossTotalIncome).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.GrossTotalIncome).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));


                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The following field is blank for added records. Deleted records fill it
                    // according to the year.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = "";
                    else if (salaryDetailNew2018.IsDelete == 1)
                    {
                        // strFinYear "2013" writes GrossTotalIncome here, while "2012" or lower
                        // writes PreviousGrossTotal.
                        if (Class_Util.ConvertDouble(strFinYear) > 2012)
                            strValue = Class_Util.ConvertDouble(salaryDetailNew2018.GrossTotalIncome).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        else
                            strValue = Class_Util.ConvertDouble(salaryDetailNew2018.PreviousGrossTotal).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    }

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    //Sec 6 A Deductions

                    if (salaryDetailNew2018.IsAddNew == 1)
                    {
                        // Restarts the count for the Chapter VI-A deductions.
                        dblINT = 0;

                        // Ten amounts, from Ded80C through OtherDeduction, each add one to the
                        // count when above zero. For example, Ded80C 150000 and Ded80D 25000 with
                        // the rest 0 give "2".
                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Ded80C) > 0)
                        {
                            dblINT = dblINT + 1;
                        }

                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Ded80CCC) > 0)
                        {
                            dblINT = dblINT + 1;
                        }

                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Ded80CCD1) > 0)
                        {
                            dblINT = dblINT + 1;
                        }
                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Ded80CCD2) > 0)
                        {
                            dblINT = dblINT + 1;
                        }
                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Ded80CCD1B) > 0)
                        {
                            dblINT = dblINT + 1;
                        }
                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Ded80D) > 0)
                        {
                            dblINT = dblINT + 1;
                        }
                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Ded80E) > 0)
                        {
                            dblINT = dblINT + 1;
                        }
                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Ded80G) > 0)
                        {
                            dblINT = dblINT + 1;
                        }
                        if (Class_Util.ConvertDouble(salaryDetailNew2018.Ded80TTA) > 0)
                        {
                            dblINT = dblINT + 1;
                        }
                        if (Class_Util.ConvertDouble(salaryDetailNew2018.OtherDeduction) > 0)
                        {
                            dblINT = dblINT + 1;
                        }
                        strValue = dblINT.ToString();

                    }
                    else if (salaryDetailNew2018.IsDelete == 1)
                    {
                        strValue = "";
                    }

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // TotalDeductionsChapterVIA follows its count as the next field.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.TotalDeductionsChapterVIA).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";


                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    //End Sec 6 A Deductions 


                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.TotalTaxableIncome).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    // TotalTaxableIncome. The seven amount fields after it follow the same rule:
                    // formatted for added records, blank for deleted ones.
                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // IncomeTax, then Surcharge, Cess, Reliefus89, NetIncomeTax,
                    // TotalAmtofTDSforWholeYear and Shortfall, in that fixed order.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.IncomeTax).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Surcharge).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Cess).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Reliefus89).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.NetIncomeTax).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.TotalAmtofTDSforWholeYear).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // Shortfall is the last of the tax amount fields. strValue is cleared right
                    // after it is appended.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Shortfall).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    strValue = "";


                    if (salaryDetailNew2018.IsAddNew == 1)
                    {
                        // Deductible80C is read into a local and then summed with the next two
                        // deductibles.
                        string str80c = salaryDetailNew2018.Deductible80C;

                        // The field is the sum of Deductible80C, Deductible80CCC and
                        // Deductible80CCD1, formatted once. For example, 100000 + 20000 + 30000
                        // gives 150000, formatted with the key 35604 string.
                        strValue = (Class_Util.ConvertDouble(str80c) + Class_Util.ConvertDouble(salaryDetailNew2018.Deductible80CCC) + Class_Util.ConvertDouble(salaryDetailNew2018.Deductible80CCD1)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    }
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);//DatActRefNo

                    // Both of the next two fields are always blank for every record.
                    strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);//Date of Deposit
                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);//Schedule BSRCode

                    // For years after 2012, five more fields are written: four amounts and a flag.
                    // Added records fill them and others leave them blank.
                    if (Class_Util.ConvertDouble(strFinYear) > 2012)
                    {
                        if (salaryDetailNew2018.IsAddNew == 1)
                        {
                            // The first of the five is the sum of
                            // Profitsinlieuofsalary_US_173_asForm12BA,
                            // GrossSalary_undersection_171 and Valueofperquisites_Us_172. For
                            // example, 600000 + 50000 + 10000 gives 660000. The three parts are
                            // also written separately further down.
                            strValue = (Class_Util.ConvertDouble(salaryDetailNew2018.Profitsinlieuofsalary_US_173_asForm12BA) + Class_Util.ConvertDouble(salaryDetailNew2018.GrossSalary_undersection_171) + Class_Util.ConvertDouble((salaryDetailNew2018.Valueofperquisites_Us_172))).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // The next three amounts are ReportedTaxableAmtonwhichtaxdeduct,
                            // TotalAmtofTDSbyCurrentEmployer and
                            // ReportedAmtofTDSbyPreviousEmployer, each formatted the same way.
                            strValue = Class_Util.ConvertDouble(salaryDetailNew2018.ReportedTaxableAmtonwhichtaxdeduct).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strValue = Class_Util.ConvertDouble(salaryDetailNew2018.TotalAmtofTDSbyCurrentEmployer).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strValue = Class_Util.ConvertDouble(salaryDetailNew2018.ReportedAmtofTDSbyPreviousEmployer).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // A null or blank Whethertaxdeducted_at_higher_rate is replaced by the
                            // key 189 string. Any other value is written trimmed.
                            if (salaryDetailNew2018.Whethertaxdeducted_at_higher_rate == null || salaryDetailNew2018.Whethertaxdeducted_at_higher_rate.Trim() == "")
                            {
                                strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                            }
                            else
                            {
                                strValue = salaryDetailNew2018.Whethertaxdeducted_at_higher_rate.Trim();
                            }
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);



                        }
                        else
                        {
                            // Records that are not added write five blanks, matching the five
                            // fields an added record writes, so later fields keep their positions.
                            strValue = "";

                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                    }
                    // Years below 2012 write six blank fields at this point instead of the
                    // five-field block above.
                    if (Class_Util.ConvertDouble(strFinYear) < 2012)
                    {
                        strValue = "";

                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }



                    // This block always writes 21 fields: a rent flag with a count and four
                    // landlord PAN and name pairs, a lender flag with a count and four lender
                    // pairs, and a trustee flag. For years up to 2015 the else branch also writes
                    // 21.
                    if (Class_Util.ConvertDouble(strFinYear) > 2015)
                    {

                        if (salaryDetailNew2018.IsAddNew == 1)
                        {
                            // The rent flag is converted to a string before it is checked, so a
                            // flag that converts to an empty string is caught by the first test.
                            String strRentPaid = Convert.ToString(salaryDetailNew2018.WhetherRentPaidExceeds1Lakh);
                            if (strRentPaid.ToString() == "" || salaryDetailNew2018.WhetherRentPaidExceeds1Lakh.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                            {
                                // An empty rent flag, or one already equal to the key 189 string,
                                // is written as the key 189 string. Any other value is written as
                                // stored.
                                strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                            }

                            else
                            {
                                strValue = salaryDetailNew2018.WhetherRentPaidExceeds1Lakh.ToString();
                            }


                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The landlord count goes through ConvertDouble but is written with a
                            // plain ToString, so 2 is written as "2".
                            strValue = Class_Util.ConvertDouble(salaryDetailNew2018.TotalNoofLandlordPAN).ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            // The four landlord slots are written in order as PAN then name. Each
                            // field's own ToString is used, with no trimming or formatting.
                            strValue = salaryDetailNew2018.PANofLandlord_1.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            strValue = salaryDetailNew2018.NameofLandlord_1.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.PANofLandlord_2.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.NameofLandlord_2.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.PANofLandlord_3.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.NameofLandlord_3.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.PANofLandlord_4.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.NameofLandlord_4.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            //Lender


                            if (salaryDetailNew2018.WhetherInterestPaidToLender.ToString() == "" || salaryDetailNew2018.WhetherInterestPaidToLender.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                            {
                                // An empty lender flag, or one already equal to the key 189
                                // string, is written as the key 189 string. Any other value is
                                // written as stored.
                                strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                            }

                            else
                            {
                                strValue = salaryDetailNew2018.WhetherInterestPaidToLender.ToString();
                            }


                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The lender count is written with a plain ToString, like the landlord
                            // count.
                            strValue = Class_Util.ConvertDouble(salaryDetailNew2018.TotalNoofLenderPAN).ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            // The four lender slots are written as PAN then name, in the same
                            // order as the landlord slots.
                            strValue = salaryDetailNew2018.PANofLender_1.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            strValue = salaryDetailNew2018.NameofLender_1.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            strValue = salaryDetailNew2018.PANofLender_2.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.NameofLender_2.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.PANofLender_3.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.NameofLender_3.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.PANofLender_4.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strValue = salaryDetailNew2018.NameofLender_4.ToString();
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            // The trustee contribution flag written here is read again in the
                            // block for years after 2012, where it decides whether the seven
                            // contribution fields hold data.
                            String strPaid = Convert.ToString(salaryDetailNew2018.WhetherContributionPaidbyTrustee);
                            if (strPaid == "" || salaryDetailNew2018.WhetherContributionPaidbyTrustee.ToString() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                            {
                                // An empty trustee flag, or one already equal to the key 189
                                // string, is written as the key 189 string.
                                strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                            }

                            else
                            {
                                strValue = salaryDetailNew2018.WhetherContributionPaidbyTrustee.ToString();
                            }


                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);



                        }
                        else
                        {
                            // Records that are not added write 21 blanks, matching the 21 fields
                            // an added record writes in this block.
                            strValue = "";

                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                        }





                    }
                    else
                    {
                        // For years up to 2015, 20 blanks are written. The twenty-first field is
                        // filled just below.
                        strValue = "";

                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The twenty-first field sits in the same position as the trustee flag in
                        // the later-year branch. Added records get the key 189 string there and
                        // others get a blank.
                        if (salaryDetailNew2018.IsAddNew == 1)
                        {
                            strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                        }
                        else
                            strValue = "";

                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);




                    }





                    // For years after 2012, this block writes seven contribution fields. They hold
                    // data only for added records whose trustee flag matches the key 25167 string.
                    // Every other case writes seven blanks.
                    if (Class_Util.ConvertDouble(strFinYear) > 2012)
                    {
                        if (salaryDetailNew2018.IsAddNew == 1)
                        {
                            String strPaid = Convert.ToString(salaryDetailNew2018.WhetherContributionPaidbyTrustee);
                            // The trustee flag is upper-cased before the comparison, so a stored
                            // flag in any letter case can match.
                            if (strPaid.ToString().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                            {
                                strValue = salaryDetailNew2018.Name_Superannuation_fund.ToString();
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                // Both contribution dates use the same format and removal steps as
                                // the employment dates.
                                strValue = salaryDetailNew2018.ContributionDateFrom.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                strValue = salaryDetailNew2018.ContributionDateTo.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                strValue = Class_Util.ConvertDouble(salaryDetailNew2018.ContributionAmtRepaid).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                // RateofTaxDeduction is formatted with the key 35618 string, not
                                // the key 35604 format used for the amounts around it.
                                strValue = Class_Util.ConvertDouble(salaryDetailNew2018.RateofTaxDeduction).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35618));
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                strValue = Class_Util.ConvertDouble(salaryDetailNew2018.AmtofTaxDeducted_Superannuationfund).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                strValue = Class_Util.ConvertDouble(salaryDetailNew2018.GrossTotalAmount_Contribution).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }

                            else
                            {
                                // An added record whose flag does not match writes seven blanks,
                                // one for each contribution field.
                                strValue = "";
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                        }
                        else
                        {
                            // Records that are not added write the same seven blanks.
                            strValue = "";
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        }
                    }
                    else
                    {
                        // Years up to 2012 also write seven blanks in these positions.
                        strValue = "";

                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }



                    // The three salary parts summed earlier are now written one by one:
                    // GrossSalary_undersection_171, Valueofperquisites_Us_172, and then
                    // Profitsinlieuofsalary_US_173_asForm12BA.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.GrossSalary_undersection_171).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Valueofperquisites_Us_172).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Profitsinlieuofsalary_US_173_asForm12BA).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                    {
                        string strTaxation = salaryDetailNew2018.Whether_Opting_Taxation;
                        // When Whether_Opting_Taxation equals the key 25167 string and the year is
                        // 2020 or later, TravelConcession_us_105 is written as a blank. Otherwise
                        // it is written as a formatted amount.
                        if (strTaxation == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) && Class_Util.ConvertDouble(strFinYear) >= 2020)
                        {
                            strValue = "";
                        }
                        else
                        {
                            strValue = Class_Util.ConvertDouble(salaryDetailNew2018.TravelConcession_us_105).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        }
                    }


                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Deathcumretirementgratuity_us_1010, CommutedPension_us_1010A and
                    // Leavesalaryencashment_us_1010AA follow the usual rule: formatted for added
                    // records, blank for deleted ones.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Deathcumretirementgratuity_us_1010).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.CommutedPension_us_1010A).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Leavesalaryencashment_us_1010AA).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                    {
                        // The same option and year test used for the travel concession blanks
                        // HouseRentallowance_us_1013A.
                        if (salaryDetailNew2018.Whether_Opting_Taxation == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) && Class_Util.ConvertDouble(strFinYear) >= 2020)
                        {
                            strValue = "";
                        }
                        else
                        {
                            strValue = Class_Util.ConvertDouble(salaryDetailNew2018.HouseRentallowance_us_1013A).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        }
                    }
                    else if (salaryDetailNew2018.IsDelete == 1)
                    {
                        strValue = "";
                    }


                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // OtherExemption_us_10 and TotalExemption_us_10 come next, then
                    // Income_from_othersources and Rebateus87A, all formatted amounts for added
                    // records.
                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.OtherExemption_us_10).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.TotalExemption_us_10).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Income_from_othersources).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    if (salaryDetailNew2018.IsAddNew == 1)
                        strValue = Class_Util.ConvertDouble(salaryDetailNew2018.Rebateus87A).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    else if (salaryDetailNew2018.IsDelete == 1)
                        strValue = "";

                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (salaryDetailNew2018.IsAddNew == 1)
                    {
                        string strTaxation = salaryDetailNew2018.Whether_Opting_Taxation;
                        // The last field repeats the tax option for years 2020 and later: the key
                        // 25167 string or the key 189 string, matching the stored value. Any other
                        // stored value, an earlier year, or a record that is not added gives a
                        // blank.
                        if (strTaxation == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167) && Class_Util.ConvertDouble(strFinYear) >= 2020)
                        {
                            strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167);
                        }
                        else if (salaryDetailNew2018.Whether_Opting_Taxation == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) && Class_Util.ConvertDouble(strFinYear) >= 2020)
                        {
                            strValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                        }
                        else
                        {
                            strValue = "";
                        }

                    }
                    else
                    {
                        strValue = "";
                    }

                    // The last field still gets the cb9f6ffe0182e5d28bebc9f407f189a9e suffix, and
                    // then NewLine ends this record's main line.
                    strString.Append(strValue + cb9f6ffe0182e5d28bebc9f407f189a9e + System.Environment.NewLine);

                    if (salaryDetailNew2018.IsAddNew == 1)
                    {
                        // Only added records get extra lines. They come after the main line, from
                        // Generate_Report6 and then from moveDataIntoFileDetailRecordAy. Both
                        // receive the counter by ref, plus flRowBatch, DblEmpSerial and the record
                        // itself, so the order of the two calls matters.
                        strString.Append(Generate_Report6(ref c55d2e15c59b420199601615a9670e148, flRowBatch, salaryDetailNew2018.DblEmpSerial, salaryDetailNew2018));
                        strString.Append(moveDataIntoFileDetailRecordAy(ref c55d2e15c59b420199601615a9670e148, flRowBatch, salaryDetailNew2018.DblEmpSerial, salaryDetailNew2018, strFinYear));
                    }

                }
            }
          



            // Returns all collected lines. No trailing text is added after the last record's
            // output.
            return strString.ToString();




        }

    }
}
