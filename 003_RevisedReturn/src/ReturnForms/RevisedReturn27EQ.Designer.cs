using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using RevisedReturn.BLL;
using Ionic.Zip;
namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27EQ : System.Windows.Forms.Form
    {
        private void validationOf27EQ()
        {
            double totalcount = 0;

            double totaltax = 0;

            double totalsur = 0;

            double totalamountofTax = 0;

            double totalinttax = 0;

            double totalamtdepo = 0;

            double revisedDeducted = 0;

            double challanTax = 0;

            double oldTDSonMaterialwithIT = 0;

            double RemainingtotalamtinCa = 0;

            string FinYear = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;

            string DeducteeType = A.GlobalData.Data.ObservDeductordetails[0].DeductorType;

            int i;

            for (i = 0; i < this.lvChallanDetail.Items.Count; i++)
            {
                totalcount = totaltax = totalsur = totalamountofTax = totalinttax = totalamtdepo = RemainingtotalamtinCa = revisedDeducted = challanTax = oldTDSonMaterialwithIT = 0;
                if (Convert.ToDouble(this.lvChallanDetail.Items[i].SubItems[6].Text) > 0.00)
                {
                    if (this.CheckAddModifyDeductee(Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[0].Text), this.objClass_Data2))
                    {
                        revisedDeducted = getRevisedDeducted(Convert.ToInt32(this.lvChallanDetail.Items[i].SubItems[0].Text));
                        RemainingtotalamtinCa = Convert.ToDouble(this.lvChallanDetail.Items[i].SubItems[2].Text) + Convert.ToDouble(this.lvChallanDetail.Items[i].SubItems[3].Text) + Convert.ToDouble(this.lvChallanDetail.Items[i].SubItems[4].Text);
                        challanTax = Convert.ToDouble(this.lvChallanDetail.Items[i].SubItems[6].Text);
                        if (this.lvChallanDetail.Items[i].SubItems[31].Text == "Year")
                        {
                            if (RemainingtotalamtinCa >= revisedDeducted)
                            {
                                this.lvChallanDetail.Items[i].SubItems[22].Text = challanTax.ToString("0.00");
                            }
                            else
                            {
                                if (RemainingtotalamtinCa <= revisedDeducted)
                                {
                                    oldTDSonMaterialwithIT = revisedDeducted - RemainingtotalamtinCa;
                                    if (revisedDeducted == RemainingtotalamtinCa)
                                    {
                                        oldTDSonMaterialwithIT = challanTax;
                                    }
                                    else
                                    {
                                        oldTDSonMaterialwithIT = challanTax - oldTDSonMaterialwithIT;
                                    }
                                    if (Convert.ToInt32(FinYear) > 2011 && Convert.ToInt32(FinYear) < 2013)
                                    {
                                        this.lvChallanDetail.Items[i].SubItems[22].Text = oldTDSonMaterialwithIT.ToString("0.00");
                                    }
                                    else
                                    {
                                        this.lvChallanDetail.Items[i].SubItems[22].Text = oldTDSonMaterialwithIT.ToString("0.00");
                                    }
                                    if (oldTDSonMaterialwithIT < 0)
                                    {
                                        this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                        this.lvChallanDetail.Items[i].SubItems[22].BackColor = Color.Red;
                                        MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Tax deposited more than amount deposit", "else with (+) sign");
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (this.LVUnutilisedChallan.Items.Count > 0)
                            {
                                this.lvChallanDetail.BeginUpdate();
                                this.lvChallanDetail.Items[i].SubItems[22].Text = (challanTax - revisedDeducted).ToString("0.00");
                                this.lvChallanDetail.RedrawItems(0, lvChallanDetail.Items.Count - 1, false);
                                this.lvChallanDetail.EndUpdate();
                                this.lvChallanDetail.Refresh();
                                this.LVUnutilisedChallan.BeginUpdate();
                                int k = 0;
                                while (k < this.LVUnutilisedChallan.Items.Count)
                                {
                                    if (this.LVUnutilisedChallan.Items[k].SubItems[0].Text.Trim() == this.lvChallanDetail.Items[i].SubItems[0].Text.Trim())
                                    {
                                        this.LVUnutilisedChallan.Items[k].SubItems[3].Text = revisedDeducted.ToString("0.00");
                                        this.LVUnutilisedChallan.Items[k].SubItems[4].Text = (challanTax - revisedDeducted).ToString("0.00");
                                    }
                                    k++;
                                }
                                this.LVUnutilisedChallan.RedrawItems(0, LVUnutilisedChallan.Items.Count - 1, false);
                                this.LVUnutilisedChallan.EndUpdate();
                                this.LVUnutilisedChallan.Refresh();
                            }
                        }
                    }
                    else
                    {
                        this.lvChallanDetail.Items[i].SubItems[22].Text = "0.00";
                    }
                }
                else
                {
                    if (Convert.ToInt32(FinYear) > 2011 && Convert.ToInt32(FinYear) < 2013)
                    {
                        if (Convert.ToDouble(this.lvChallanDetail.Items[i].SubItems[22].Text) > 0.00)
                        {
                            this.lvChallanDetail.Items[i].SubItems[22].Text = this.lvChallanDetail.Items[i].SubItems[6].Text;
                        }
                        else
                        {
                            this.lvChallanDetail.Items[i].SubItems[22].Text = "0.00";
                        }
                    }
                    else
                    {
                        if (Convert.ToDouble(this.lvChallanDetail.Items[i].SubItems[22].Text) > 0.00)
                        {
                            this.lvChallanDetail.Items[i].SubItems[22].Text = this.lvChallanDetail.Items[i].SubItems[6].Text;
                        }
                        else
                        {
                            this.lvChallanDetail.Items[i].SubItems[22].Text = this.lvChallanDetail.Items[i].SubItems[6].Text;
                        }
                    }
                }



                IEnumerable<mstParty> a1 = from elements in objClass_Data2.GetParty() where
                                                          TaxDeductionNoAtChallanRow(elements, i)
                                                      select elements;
                using (IEnumerator<mstParty> enumerator = a1.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        mstParty element = enumerator.Current;
                        totalinttax++;
                        totalcount = totalcount + (double)Class_Util.ConvertDouble(element.RateAmount.ToString());
                        totaltax = totaltax + (double)Class_Util.ConvertDouble(element.SurchargeAmount.ToString());
                        totalsur = totalsur + (double)Class_Util.ConvertDouble(element.CessAmount.ToString());
                        totalamountofTax = totalamountofTax + (double)Class_Util.ConvertDouble(element.TotalAmountoftax.ToString());
                        totalamtdepo = totalamtdepo + (double)Class_Util.ConvertDouble(element.AmountPaid.ToString());
                    }
                }
                this.lvChallanDetail.Items[i].SubItems[17].Text = totalinttax.ToString();
                this.lvChallanDetail.Items[i].SubItems[18].Text = totalcount.ToString("0.00");
                this.lvChallanDetail.Items[i].SubItems[19].Text = totaltax.ToString("0.00");
                this.lvChallanDetail.Items[i].SubItems[20].Text = totalsur.ToString("0.00");
                this.lvChallanDetail.Items[i].SubItems[23].Text = totalamountofTax.ToString("0.00");
                this.lvChallanDetail.Items[i].SubItems[24].Text = totalamtdepo.ToString("0.00");

                if (this.lvChallanDetail.Items[i].SubItems[0].Text == "" || this.lvChallanDetail.Items[i].SubItems[0].Text == ".")
                {
                    this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                    this.lvChallanDetail.Items[i].SubItems[0].BackColor = Color.Red;
                    MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Account code", ".");
                }

                if (Convert.ToInt32(FinYear) < 2013)
                {
                    if (!Class_Util.CheckSection27EQ(this.lvChallanDetail.Items[i].SubItems[1].Text))
                    {
                        this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                        this.lvChallanDetail.Items[i].SubItems[1].BackColor = Color.Red;
                        MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Section", "other than 192(2),194A,194H,194C,194B,194BB,195,194J,194DA,194I or 194IA");
                    }
                }

                if (Class_Util.ConvertDouble(lvChallanDetail.Items[i].SubItems[8].Text) > 0.00)
                {
                    if (lvChallanDetail.Items[i].SubItems[12].Text == "Others")
                    {
                        this.lvChallanDetail.Items[i].SubItems[9].Text = "";
                    }
                    else
                    {
                        if (this.lvChallanDetail.Items[i].SubItems[9].Text == "")
                        {
                            this.lvChallanDetail.Items[i].SubItems[9].Text = ".";
                        }
                    }

                    if (lvChallanDetail.Items[i].SubItems[12].Text == "Others")
                    {
                        if (lvChallanDetail.Items[i].SubItems[31].Text == "Year")
                        {
                            if (lvChallanDetail.Items[i].SubItems[10].Text == "")
                            {
                                if (Convert.ToInt32(FinYear) > 2009)
                                {
                                    this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                    this.lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                                    MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Invest./Loan/Deposit Code Blank", "else value required");
                                }
                            }
                            else if (lvChallanDetail.Items[i].SubItems[10].Text.Length > 7)
                            {
                                if (Convert.ToInt32(FinYear) > 2009)
                                {
                                    this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                    this.lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                                    MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Invest./Loan/Deposit Code Blank", "else value required");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (lvChallanDetail.Items[i].SubItems[10].Text == "")
                        {
                            this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            this.lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                            MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Invest./Loan/Deposit Code Blank", "else value required");
                        }
                        else if (lvChallanDetail.Items[i].SubItems[10].Text.Length > 7)
                        {
                            this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            this.lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                            MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Invest./Loan/Deposit Code Blank", "else value required");
                        }
                    }

                    if (DeducteeType != "C" && DeducteeType != "D")
                    {
                        if (lvChallanDetail.Items[i].SubItems[12].Text == "Others")
                        {
                            this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            this.lvChallanDetail.Items[i].SubItems[12].BackColor = Color.Red;
                            MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Nature of payment in challan", "‘Others’ in case of Principal and Nature of Payment can not be Interest as Deductor type 2,3");
                        }
                    }

                    if (this.lvChallanDetail.Items[i].SubItems[32].Text == "Year")
                    {
                        if (lvChallanDetail.Items[i].SubItems[12].Text == "Interest")
                        {
                            if (lvChallanDetail.Items[i].SubItems[14].Text != "" && lvChallanDetail.Items[i].SubItems[13].Text == "")
                            {
                                this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                this.lvChallanDetail.Items[i].SubItems[14].BackColor = Color.Red;
                                MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Fin.Year of Tax deposited", "else it must have value");
                            }
                            else if (lvChallanDetail.Items[i].SubItems[14].Text == "" && lvChallanDetail.Items[i].SubItems[13].Text == "")
                            {
                                this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                this.lvChallanDetail.Items[i].SubItems[14].BackColor = Color.Red;
                                MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Both Fin.Year of Tax deposited", "and Base financial year both blank must have value in at least one");
                            }
                            else if (lvChallanDetail.Items[i].SubItems[13].Text.Length == 0 && lvChallanDetail.Items[i].SubItems[14].Text.Length > 5)
                            {
                                this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                this.lvChallanDetail.Items[i].SubItems[13].BackColor = Color.Red;
                                MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Both Fin.Year of Tax deposited", "and Base financial year both blank must have value in at least one");
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(FinYear) > 2009)
                            {
                                if (lvChallanDetail.Items[i].SubItems[14].Text == "" && lvChallanDetail.Items[i].SubItems[13].Text == "")
                                {
                                    this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                    this.lvChallanDetail.Items[i].SubItems[14].BackColor = Color.Red;
                                    MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Fin.Year of Tax deposited", "else it must have value");
                                }
                                else if (lvChallanDetail.Items[i].SubItems[14].Text.Length == 0 && lvChallanDetail.Items[i].SubItems[13].Text.Length > 0)
                                {
                                    this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                    this.lvChallanDetail.Items[i].SubItems[14].BackColor = Color.Red;
                                    MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Fin.Year of Tax deposited", "else it must have value");
                                }
                            }
                        }
                    }

                }

                if (Convert.ToInt32(FinYear) > 2012)
                {
                    if (lvChallanDetail.Items[i].SubItems[12].Text != "Others")
                    {
                        if (lvChallanDetail.Items[i].SubItems[16].Text == "")
                        {
                            lvChallanDetail.Items[i].SubItems[16].Text = "N";
                        }
                        else if (lvChallanDetail.Items[i].SubItems[16].Text != "N" && lvChallanDetail.Items[i].SubItems[16].Text != "Y")
                        {
                            this.lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            this.lvChallanDetail.Items[i].SubItems[16].BackColor = Color.Red;
                            MainPage1.AddErrorInList("Challan#:", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Deemed tax paid u/s 206C(1H)", "else with (+) sign");
                        }
                    }
                }
            }
        }


    }
}
