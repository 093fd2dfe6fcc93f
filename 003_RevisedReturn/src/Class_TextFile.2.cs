/*
 * Builds the full return text for the current deductor by appending a file header and a run of
 * batch sections to one StringBuilder, then returns the result. When the deductor's change type is
 * "F", the text is only GetHeaderData followed by Getbatchdetails("F"). For any other change type,
 * the code first loads deductor, challan and deductee data, plus salary data for 24Q. It then runs
 * one shared sequence for 26Q, 27Q, 27EQ and 24Q: a party PAN batch, an unmapped challan batch, a
 * missed deductee batch, a form settings batch and, for 24Q only, a salary batch, each built by
 * that form's writers. Local flags record which batches were written, and they decide whether a
 * bare batch header is added when the change type is "C". Any exception is logged and rethrown.
 */
using System;
using System.Linq;
using System.Text;
using RevisedReturn.BLL;
using System.Windows.Forms;


namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// The order of the load calls, the header and the batch blocks below is the order they
        /// take in the returned text, so moving a block reorders the file.
        /// </summary>
        public string GetTextData()
        {
            // flRowBatch and c55d2e15c59b420199601615a9670e148 are fields, reset here so a second
            // call does not carry counts over; outside the "F" path, flRowBatch is raised by one
            // before each batch header, so at the end it equals the number of headers appended.
            flRowBatch = 0; c55d2e15c59b420199601615a9670e148 = 0; bool bolDedPayBatch = false; bool bolDedPayDetail = false; bool Bol_TanBatch = false;
            // FinYear is read once from the first deductor row and handed as text to every batch
            // writer; the 24Q loaders convert this local, while the 26Q, 27Q and 27EQ loaders
            // convert FFinYear read through A.GlobalData.Data.ObservDeductordetails[0].
            string BatchFlag = ""; string FinYear = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).FFinYear; string ChangeType;
            string TextData;
            StringBuilder SBuilder = new StringBuilder();
            // Both Class_Data fields are replaced on every call, and all party, challan and salary
            // queries later in this method read c2a8e9a39e1a82d99877e7dafc5f317ad.
            c2a8e9a39e1a82d99877e7dafc5f317ad = new Class_Data();
            ca00b96bb9702e20793a8836cfdcb4d6b = new Class_Data();
            try
            {
                // Change type "F" takes the short path: GetHeaderData and a single
                // Getbatchdetails("F") block, with none of the per-form loads, flags or flRowBatch
                // increments below.
                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "F")
                {
                    SBuilder.Append(GetHeaderData());
                    SBuilder.Append(Getbatchdetails("F"));
                }
                else
                {
                    ChangeType = "";

                    // GetDeductorData runs before any form branch, and each branch calls its
                    // challan and deductee loaders before appending its header or running any
                    // query.
                    GetDeductorData();
                    // This 26Q test is a separate if, not the head of the else-if chain that
                    // starts at 27Q, so for a 26Q form the later chain's tests still run but none
                    // of them match.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                    {
                        // Convert.ToInt32 throws FormatException on non-numeric year text, which
                        // the catch below logs and rethrows, so no text is returned.
                        GetChallanData26Q("", Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));

                        GetDeducteeData26Q(Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));

                        // All four form types use GetHeaderData26Q for the file header, and it is
                        // appended before any batch.
                        SBuilder.Append(GetHeaderData26Q());

                        // Party PAN Details

                        var PartyPAN = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty() where tf.PANNo != "" select tf;

                        // Any party with a non-empty PANNo gives one company detail batch and sets
                        // bolDedPayBatch true; a later unmapped challan or missed deductee batch
                        // sets it back to false.
                        if (PartyPAN.Count() > 0)
                        {
                            ChangeType = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType;
                            bolDedPayBatch = true;
                            flRowBatch += 1;
                            // Every batch header in this method is built with the same arguments,
                            // "7" and FinYear, so batches differ only in the body appended after
                            // the header.
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            SBuilder.Append(GetCompanyDetail_Form26Q(FinYear));
                            Bol_TanBatch = true;
                        }

                        // Challan Details
                        var ChallanDetails = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where tf.verificationChallan == 0 && tf.OthChqno.Trim() != "" && tf.OthChqno.Trim() != "0" select tf;

                        // Only challans with verificationChallan 0 and an OthChqno that is neither
                        // blank nor "0" after trimming are checked; a challan without a cheque
                        // number never triggers this batch.
                        if (ChallanDetails.Count() > 0)
                        {
                            foreach (var item in ChallanDetails)
                            {
                                // Check_ChallanMapping runs on the qualifying challans in order
                                // until the first false result; the batch written then is the only
                                // change BatchFlag ever sees apart from the deductee batch.
                                if (!Check_ChallanMapping(item.SerialNo))
                                {
                                    bolDedPayBatch = false;
                                    BatchFlag = "N";
                                    flRowBatch += 1;
                                    SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                    // CreateChallanDetail_Form26Q receives only FinYear, not the
                                    // challan that failed the check.
                                    SBuilder.Append(CreateChallanDetail_Form26Q(FinYear));
                                    Bol_TanBatch = true;
                                    break;
                                }
                            }
                        }

                        // Deductees
                        int TaxDepno = 0;
                        // lstDeductePresent and TaxDeductee are deferred LINQ queries, so each
                        // Count() or foreach runs GetChalanDetails or GetParty again;
                        // lstDeductePresent.Count() is evaluated once for every deductee in the
                        // loop.
                        var lstDeductePresent = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where tf.verificationChallan == 1 select tf;
                        var TaxDeductee = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty() where tf.taxdepno != 0 select tf;
                        // Only parties with a non-zero taxdepno are considered, and at most one
                        // missed deductee batch is written, guarded by bolDedPayDetail.
                        if (TaxDeductee.Count() > 0)
                        {
                            foreach (var itm in TaxDeductee)
                            {
                                // When any challan has verificationChallan 1, the first deductee
                                // whose taxdepno fails GetMappedDeductee triggers the batch; when
                                // none has it, the first deductee triggers it with no mapping
                                // check at all.
                                if (lstDeductePresent.Count() > 0)
                                {
                                    if (!GetMappedDeductee(itm.taxdepno))
                                    {
                                        // After the batch is written, the loop continues, so
                                        // GetMappedDeductee is still called for the remaining
                                        // deductees, but bolDedPayDetail blocks a second batch.
                                        if (!bolDedPayDetail)
                                        {
                                            bolDedPayDetail = true; bolDedPayBatch = false;
                                            BatchFlag = "N";
                                            flRowBatch += 1;
                                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                            SBuilder.Append(CreateMissedDeductee(FinYear));
                                            Bol_TanBatch = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // With no verificationChallan 1 challans, the batch is written
                                    // for the first deductee, and the rest of the loop only sees
                                    // bolDedPayDetail already true.
                                    if (!bolDedPayDetail)
                                    {
                                        bolDedPayDetail = true;
                                        TaxDepno = itm.taxdepno;
                                        bolDedPayBatch = false;
                                        BatchFlag = "N";
                                        flRowBatch += 1;
                                        SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                        SBuilder.Append(CreateMissedDeductee(FinYear));
                                        Bol_TanBatch = true;
                                    }
                                }
                            }
                        }

                        var uq = from ce in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where ce.verificationChallan == 0 select ce;
                        // The form settings batch is written whenever any challan has
                        // verificationChallan 0, whether or not it has a cheque number or a
                        // mapping.
                        if (uq.Count() > 0)
                        {
                            // bolDedPayBatch stays false only if an unmapped challan or missed
                            // deductee batch cleared it and set BatchFlag "N"; otherwise it
                            // becomes true, even with no PAN batch. Example: no party PAN and
                            // nothing unmapped gives false with BatchFlag "", so it turns true
                            // here.
                            if (!bolDedPayBatch && BatchFlag == "N")
                                bolDedPayBatch = false;
                            else
                                bolDedPayBatch = true;
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            SBuilder.Append(GetFormSetting_Form26Q(FinYear));
                            Bol_TanBatch = true;
                        }

                        // For change type "C", a bare header with no body is added while
                        // bolDedPayBatch is still true. Example: a PAN batch, a form settings
                        // batch and nothing unmapped give flRowBatch 1, then 2, then 3 for this
                        // header.
                        if (bolDedPayBatch && c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "C")
                        {
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            Bol_TanBatch = true;
                        }

                        // For change type "C" with no batch written so far, this adds one bare
                        // header. It never fires after the previous block, because bolDedPayBatch
                        // is only set true together with Bol_TanBatch.
                        if (!Bol_TanBatch && c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "C")
                        {
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            Bol_TanBatch = true;
                        }
                    }

                    // The 27Q and 27EQ branches follow the 26Q sequence step for step; only the
                    // loaders and the body writers change.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27Q")
                    {
                        // The 27Q loaders run before the header, as in 26Q, with the year
                        // converted from the first deductor row.
                        string DivFormType = GetChallanData27Q("",
                            Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));

                        string deducteeData = GetDeducteeData27Q(
                            Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));

                        // 27Q also takes its file header from GetHeaderData26Q.
                        SBuilder.Append(GetHeaderData26Q());

                        // Party PAN Details

                        var PartyPAN = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty() where tf.PANNo != "" select tf;

                        if (PartyPAN.Count() > 0)
                        {
                            ChangeType = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType;
                            bolDedPayBatch = true;
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            // 27Q and 27EQ share GetCompanyDetail_Form27Q for the party PAN batch.
                            SBuilder.Append(GetCompanyDetail_Form27Q(FinYear));
                            Bol_TanBatch = true;
                        }

                        // Challan Details
                        var ChallanDetails = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where tf.verificationChallan == 0 && tf.OthChqno.Trim() != "" && tf.OthChqno.Trim() != "0" select tf;
                        // Same cheque number filter and first-unmapped rule as for 26Q, with
                        // CreateChallanDetail_Form27Q writing the body.
                        if (ChallanDetails.Count() > 0)
                        {
                            foreach (var item in ChallanDetails)
                            {
                                if (!Check_ChallanMapping(item.SerialNo))
                                {
                                    bolDedPayBatch = false;
                                    BatchFlag = "N";
                                    flRowBatch += 1;
                                    SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                    SBuilder.Append(CreateChallanDetail_Form27Q(FinYear));
                                    Bol_TanBatch = true;
                                    break;
                                }
                            }
                        }

                        // Deductees
                        int TaxDepno = 0;
                        var lstDeductePresent = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where tf.verificationChallan == 1 select tf;
                        var TaxDeductee = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty() where tf.taxdepno != 0 select tf;
                        if (TaxDeductee.Count() > 0)
                        {
                            foreach (var itm in TaxDeductee)
                            {
                                // Same two cases as for 26Q: a mapping check when verified
                                // challans exist, otherwise the first deductee with a non-zero
                                // taxdepno.
                                if (lstDeductePresent.Count() > 0)
                                {
                                    if (!GetMappedDeductee(itm.taxdepno))
                                    {
                                        if (!bolDedPayDetail)
                                        {
                                            bolDedPayDetail = true; bolDedPayBatch = false;
                                            BatchFlag = "N";
                                            flRowBatch += 1;
                                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                            // CreateMissedDeductee_Form27Q stands in for the 26Q
                                            // writer, with the same one-batch guard.
                                            SBuilder.Append(CreateMissedDeductee_Form27Q(FinYear));
                                            Bol_TanBatch = true;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!bolDedPayDetail)
                                    {
                                        bolDedPayDetail = true;
                                        TaxDepno = itm.taxdepno;
                                        bolDedPayBatch = false;
                                        BatchFlag = "N";
                                        flRowBatch += 1;
                                        SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                        SBuilder.Append(CreateMissedDeductee_Form27Q(FinYear));
                                        Bol_TanBatch = true;
                                    }
                                }
                            }
                        }

                        var uq = from ce in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where ce.verificationChallan == 0 select ce;
                        if (uq.Count() > 0)
                        {
                            // Same bolDedPayBatch rule as for 26Q before the 27Q form settings
                            // body is appended.
                            if (!bolDedPayBatch && BatchFlag == "N")
                                bolDedPayBatch = false;
                            else
                                bolDedPayBatch = true;
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            SBuilder.Append(GetFormSetting_Form27Q(FinYear));
                            Bol_TanBatch = true;
                        }

                        // The two change type "C" endings match the 26Q ones, and at most one of
                        // them adds a header.
                        if (bolDedPayBatch && c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "C")
                        {
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            Bol_TanBatch = true;
                        }

                        if (!Bol_TanBatch && c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "C")
                        {
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            Bol_TanBatch = true;
                        }
                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                    {
                        // The 27EQ loaders run before the header with the same year conversion as
                        // 27Q.
                        string DivFormType = GetChallanData27EQ("",
                            Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));

                        string deducteeData = GetDeducteeData27EQ(
                            Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));

                        SBuilder.Append(GetHeaderData26Q());

                        // Party PAN Details

                        var PartyPAN = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty() where tf.PANNo != "" select tf;

                        if (PartyPAN.Count() > 0)
                        {
                            ChangeType = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType;
                            bolDedPayBatch = true;
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            // The 27EQ PAN batch reuses GetCompanyDetail_Form27Q, while its
                            // challan, deductee and form settings bodies come from 27EQ writers.
                            SBuilder.Append(GetCompanyDetail_Form27Q(FinYear));
                            Bol_TanBatch = true;
                        }

                        // Challan Details
                        var ChallanDetails = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where tf.verificationChallan == 0 && tf.OthChqno.Trim() != "" && tf.OthChqno.Trim() != "0" select tf;
                        if (ChallanDetails.Count() > 0)
                        {
                            foreach (var item in ChallanDetails)
                            {
                                // As in the other forms, the break keeps the challan batch to a
                                // single header and body however many challans are unmapped.
                                if (!Check_ChallanMapping(item.SerialNo))
                                {
                                    bolDedPayBatch = false;
                                    BatchFlag = "N";
                                    flRowBatch += 1;
                                    SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                    // The 27EQ challan body is written at most once, after the
                                    // first challan that fails Check_ChallanMapping.
                                    SBuilder.Append(CreateChallanDetail_Form27EQ(FinYear));
                                    Bol_TanBatch = true;
                                    break;
                                }
                            }
                        }

                        // Deductees
                        int TaxDepno = 0;
                        var lstDeductePresent = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where tf.verificationChallan == 1 select tf;
                        var TaxDeductee = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty() where tf.taxdepno != 0 select tf;
                        if (TaxDeductee.Count() > 0)
                        {
                            foreach (var itm in TaxDeductee)
                            {
                                // Both deductee cases write the same CreateMissedDeductee_Form27EQ
                                // body, only once per call.
                                if (lstDeductePresent.Count() > 0)
                                {
                                    if (!GetMappedDeductee(itm.taxdepno))
                                    {
                                        if (!bolDedPayDetail)
                                        {
                                            bolDedPayDetail = true; bolDedPayBatch = false;
                                            BatchFlag = "N";
                                            flRowBatch += 1;
                                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                            SBuilder.Append(CreateMissedDeductee_Form27EQ(FinYear));
                                            Bol_TanBatch = true;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!bolDedPayDetail)
                                    {
                                        bolDedPayDetail = true;
                                        TaxDepno = itm.taxdepno;
                                        bolDedPayBatch = false;
                                        BatchFlag = "N";
                                        flRowBatch += 1;
                                        SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                        SBuilder.Append(CreateMissedDeductee_Form27EQ(FinYear));
                                        Bol_TanBatch = true;
                                    }
                                }
                            }
                        }

                        var uq = from ce in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where ce.verificationChallan == 0 select ce;
                        if (uq.Count() > 0)
                        {
                            // The 27EQ form settings batch follows the same bolDedPayBatch rule as
                            // the other forms.
                            if (!bolDedPayBatch && BatchFlag == "N")
                                bolDedPayBatch = false;
                            else
                                bolDedPayBatch = true;
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            SBuilder.Append(GetFormSetting_Form27EQ(FinYear));
                            Bol_TanBatch = true;
                        }

                        // The 27EQ change type "C" handling matches the 26Q and 27Q branches.
                        if (bolDedPayBatch && c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "C")
                        {
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            Bol_TanBatch = true;
                        }

                        if (!Bol_TanBatch && c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "C")
                        {
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            Bol_TanBatch = true;
                        }
                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "24Q")
                    {
                        // 24Q converts the local FinYear for its loaders. Unlike the other forms,
                        // it also loads salary data and can write a salary batch.
                        GetChallanData24Q(Convert.ToInt32(FinYear));

                        string deducteeData = GetDeducteeData24Q(Convert.ToInt32(FinYear));

                        // Salary data is loaded only when Period is "3". The loader is chosen by
                        // year: 2018 or later uses GetSalaryDataNew24QNew, 2013 to 2017 uses
                        // GetSalaryDataNew24Q, and 2012 or earlier uses GetSalaryData24Q. Example:
                        // "2015" passes both > 2012 and < 2018.
                        if (A.GlobalData.Data.ObservDeductordetails[0].Period == "3")
                        {
                            if (Convert.ToInt32(FinYear) >= 2018)
                            {
                                string FSalaryDetails = GetSalaryDataNew24QNew(Convert.ToInt32(FinYear));
                            }
                            else if (Convert.ToInt32(FinYear) > 2012 && Convert.ToInt32(FinYear) < 2018)
                            {
                                // Salary Details String for 2013 to 2017
                                string FSalaryDetails = GetSalaryDataNew24Q(Convert.ToInt32(FinYear));
                            }
                            else
                            {
                                // Salary Details String for 2012
                                GetSalaryData24Q(Convert.ToInt32(FinYear));
                            }
                        }

                        // The 24Q header is appended only after all challan, deductee and salary
                        // loads have run.
                        SBuilder.Append(GetHeaderData26Q());

                        // Party PAN Details

                        var PartyPAN = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty() where tf.PANNo != "" select tf;

                        if (PartyPAN.Count() > 0)
                        {
                            ChangeType = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType;
                            bolDedPayBatch = true;
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            // The 24Q PAN batch uses GetCompanyDetail_Form24Q, with the same
                            // bolDedPayBatch setting as the other forms.
                            SBuilder.Append(GetCompanyDetail_Form24Q(FinYear));
                            Bol_TanBatch = true;
                        }

                        // Challan Details
                        var ChallanDetails = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where tf.verificationChallan == 0 && tf.OthChqno.Trim() != "" && tf.OthChqno.Trim() != "0" select tf;

                        // Same cheque number filter and first-unmapped rule, with
                        // CreateChallanDetail_Form24Q writing the body.
                        if (ChallanDetails.Count() > 0)
                        {
                            foreach (var item in ChallanDetails)
                            {
                                if (!Check_ChallanMapping(item.SerialNo))
                                {
                                    bolDedPayBatch = false;
                                    BatchFlag = "N";
                                    flRowBatch += 1;
                                    SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                    SBuilder.Append(CreateChallanDetail_Form24Q(FinYear));
                                    Bol_TanBatch = true;
                                    break;
                                }
                            }
                        }

                        // Deductees
                        int TaxDepno = 0;
                        var lstDeductePresent = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where tf.verificationChallan == 1 select tf;
                        var TaxDeductee = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty() where tf.taxdepno != 0 select tf;
                        if (TaxDeductee.Count() > 0)
                        {
                            foreach (var itm in TaxDeductee)
                            {
                                // Same one-batch rule for missed deductees, written by
                                // CreateMissedDeductee_Form24Q.
                                if (lstDeductePresent.Count() > 0)
                                {
                                    if (!GetMappedDeductee(itm.taxdepno))
                                    {
                                        if (!bolDedPayDetail)
                                        {
                                            bolDedPayDetail = true; bolDedPayBatch = false;
                                            BatchFlag = "N";
                                            flRowBatch += 1;
                                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                            SBuilder.Append(CreateMissedDeductee_Form24Q(FinYear));
                                            Bol_TanBatch = true;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!bolDedPayDetail)
                                    {
                                        bolDedPayDetail = true;
                                        TaxDepno = itm.taxdepno;
                                        bolDedPayBatch = false;
                                        BatchFlag = "N";
                                        flRowBatch += 1;
                                        SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                        SBuilder.Append(CreateMissedDeductee_Form24Q(FinYear));
                                        Bol_TanBatch = true;
                                    }
                                }
                            }
                        }

                        var uq = from ce in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails() where ce.verificationChallan == 0 select ce;
                        if (uq.Count() > 0)
                        {
                            if (!bolDedPayBatch && BatchFlag == "N")
                                bolDedPayBatch = false;
                            else
                                bolDedPayBatch = true;
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            // 24Q writes its form settings body with GetFormSetting_Form26Q.
                            SBuilder.Append(GetFormSetting_Form26Q(FinYear));
                            Bol_TanBatch = true;
                        }

                        // The salary batch picks its year range from strFinYear on
                        // c3874b8e0a785fea9c178c866d84267f3, not from the local FinYear used to
                        // load the salary data.
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == "24Q")
                        {
                            // HR
                            if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) >= 2018)
                            {
                                // Only salary rows with both Act17A and Act17B equal to 0 count;
                                // if any exist, one salary batch is written.
                                var lstSalaryDetails2018 = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetailsNew2018() where tf.Act17A == 0 && tf.Act17B == 0 select tf;

                                if (lstSalaryDetails2018.Count() > 0)
                                {
                                    // bolDedPayBatch follows the same rule as for the form
                                    // settings batch, so the salary batch can also decide whether
                                    // a bare "C" header follows.
                                    if (!bolDedPayBatch && BatchFlag == "N")
                                        bolDedPayBatch = false;
                                    else
                                        bolDedPayBatch = true;
                                    flRowBatch += 1;
                                    SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                    // Within the 2018-or-later range this test passes, so the body
                                    // comes from GetHRDetails_Form24Q.
                                    if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) >= 2018)
                                    {
                                        SBuilder.Append(GetHRDetails_Form24Q(FinYear));
                                    }
                                    else
                                    {
                                        SBuilder.Append(GetForm3Details_Form24Q(FinYear));
                                    }
                                    Bol_TanBatch = true;
                                }
                            }
                            else if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) > 2012 && Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) < 2018)
                            {
                                // For 2013 to 2017 the rows come from GetSalaryDetailsNew, with
                                // the same Act17A and Act17B filter.
                                var lstSalaryDetails = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetailsNew() where tf.Act17A == 0 && tf.Act17B == 0 select tf;

                                if (lstSalaryDetails.Count() > 0)
                                {
                                    if (!bolDedPayBatch && BatchFlag == "N")
                                        bolDedPayBatch = false;
                                    else
                                        bolDedPayBatch = true;
                                    flRowBatch += 1;
                                    SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                    // In this year range the test fails, so the body is
                                    // GetForm3Details_Form24Q.
                                    if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) >= 2018)
                                    {
                                        SBuilder.Append(GetHRDetails_Form24Q(FinYear));
                                    }
                                    else
                                    {
                                        SBuilder.Append(GetForm3Details_Form24Q(FinYear));
                                    }
                                    Bol_TanBatch = true;
                                }
                            }
                            else
                            {
                                // For 2012 or earlier the rows come from GetSalaryDetails, and the
                                // body is always GetForm3Details_Form24Q.
                                var lstSalaryDetails = from tf in c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetails() where tf.Act17A == 0 && tf.Act17B == 0 select tf;

                                if (lstSalaryDetails.Count() > 0)
                                {
                                    if (!bolDedPayBatch && BatchFlag == "N")
                                        bolDedPayBatch = false;
                                    else
                                        bolDedPayBatch = true;
                                    flRowBatch += 1;
                                    SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                                    SBuilder.Append(GetForm3Details_Form24Q(FinYear));
                                    Bol_TanBatch = true;
                                }
                            }
                        }

                        // The change type "C" endings run after the salary batch, so its effect on
                        // bolDedPayBatch and Bol_TanBatch counts.
                        if (bolDedPayBatch && c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "C")
                        {
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            Bol_TanBatch = true;
                        }

                        if (!Bol_TanBatch && c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "C")
                        {
                            flRowBatch += 1;
                            SBuilder.Append(GetDedPayBatchHeader("7", FinYear));
                            Bol_TanBatch = true;
                        }
                    }
                }
                // TextData is assigned only here; because the catch always rethrows, the return
                // below is reached only when every step succeeded.
                TextData = SBuilder.ToString();
            }
            catch (Exception ex)
            {
                // The exception is logged with the application version and rethrown, so no caller
                // saves the part of the file built so far.
                Class_Util.CreateLog(ref ex, "Text file Creation failed.", Application.ProductVersion);
                throw;
            }
            return TextData;
        }
    }
}
