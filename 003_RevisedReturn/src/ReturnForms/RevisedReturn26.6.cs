/*
 * Rebuilds the column layout of the lvParticulars list view to match the summary row focused in
 * lvSummary, and records which group of properties applies in two flags. Each recognised row label
 * clears the existing columns, adds its own fixed set of headers in order, and sets the
 * grbParticulars caption to the label with a leading space. An unrecognised label returns without
 * changing the columns, the flags or the caption. The method reads lvSummary.FocusedItem directly,
 * so a focused item must exist when it is called; with none focused, reading its Text throws.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop;
using System.Windows;
using RevisedReturn.InputForms;
using FormResizer;
using csExWB;
using Microsoft.VisualBasic;
using System.Net.NetworkInformation;
using System.Web;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn26 : Form
    {

       /// <summary>
       /// Chooses the header layout by the trimmed text of the focused summary row and leaves
       /// lvParticulars ready for rows built to that layout.
       /// </summary>
       private void lvSummary_DoubleClick()
        {
            // Matching is exact and case-sensitive after trimming, so " Net Profit " selects the
            // Net Profit layout but "net profit" falls through to default.
            switch (lvSummary.FocusedItem.Text.Trim())
            {
                case "Gross Profit":
                    // The two flags are always set as opposites in every matched case: true/false
                    // for the three profit and tax rows, false/true for the two Ref No rows.
                    _isGPNPPropertiesShown = true;
                    _isExpensesClassPropertiesShown = false;
                   
                   
                    // Clearing first keeps headers from piling up, since without it each
                    // double-click would append a further set after the old one.
                    lvParticulars.Columns.Clear();

                    // In details view the first column shows the item's own Text, so giving it
                    // width 0 hides that text and the visible values begin with the first
                    // sub-item.
                    ColumnHeader headerParticular8130 = lvParticulars.Columns.Add("", 0);
                    // List view rows show their sub-items by position, so reordering or inserting
                    // headers here moves existing values under different captions.
                    ColumnHeader headerRefNo8130 = lvParticulars.Columns.Add("Tran No", 80);
                    ColumnHeader headerDebit8130 = lvParticulars.Columns.Add("Debit", 150, HorizontalAlignment.Right);
                    ColumnHeader headerCredit8130 = lvParticulars.Columns.Add("Credit", 120, HorizontalAlignment.Right);
                    ColumnHeader headerAccName8130 = lvParticulars.Columns.Add("Account Name", 130);
                    ColumnHeader headerClosingBalance8130 = lvParticulars.Columns.Add("Closing Balance", 130, HorizontalAlignment.Right);
                    ColumnHeader headerOT8130 = lvParticulars.Columns.Add("Temp Balance", 150, HorizontalAlignment.Right);
                    // The caption is rebuilt from the same trimmed text the switch matched, giving
                    // " Gross Profit" here.
                    grbParticulars.Text = " " + lvSummary.FocusedItem.Text.Trim();
                    break;

                case "Net Profit":
                    _isGPNPPropertiesShown = true;
                    _isExpensesClassPropertiesShown = false;
                

                    lvParticulars.Columns.Clear();

                    ColumnHeader headerParticular8132 = lvParticulars.Columns.Add("", 0);
                    ColumnHeader headerRefNo8132 = lvParticulars.Columns.Add("Tran No", 80);
                    ColumnHeader headerDebit8132 = lvParticulars.Columns.Add("Debit", 150, HorizontalAlignment.Right);
                    ColumnHeader headerCredit8132 = lvParticulars.Columns.Add("Credit", 120, HorizontalAlignment.Right);
                    ColumnHeader headerAccName8132 = lvParticulars.Columns.Add("Account Name", 130);
                    ColumnHeader headerClosingBalance8132 = lvParticulars.Columns.Add("Closing Balance", 130, HorizontalAlignment.Right);
                    ColumnHeader headerOT8132 = lvParticulars.Columns.Add("Temp Balance", 150, HorizontalAlignment.Right);
                    // Net Profit repeats the Gross Profit layout and adds this eighth column, so
                    // it has 8 columns against Gross Profit's 7.
                    ColumnHeader headerOT178 = lvParticulars.Columns.Add("FYTemp Balance", 150, HorizontalAlignment.Right);
                    grbParticulars.Text = " " + lvSummary.FocusedItem.Text.Trim();
                    break;

                // Tax Expense uses the same 7 columns, in the same order and widths, as Gross
                // Profit.
                case "Tax Expense":
                    _isGPNPPropertiesShown = true;
                    _isExpensesClassPropertiesShown = false;
                
                    lvParticulars.Columns.Clear();

                    ColumnHeader headerParticular8134 = lvParticulars.Columns.Add("", 0);
                    ColumnHeader headerRefNo8134 = lvParticulars.Columns.Add("Tran No", 80);
                    ColumnHeader headerDebit8134 = lvParticulars.Columns.Add("Debit", 150, HorizontalAlignment.Right);
                    ColumnHeader headerCredit8134 = lvParticulars.Columns.Add("Credit", 120, HorizontalAlignment.Right);
                    ColumnHeader headerAccName8134 = lvParticulars.Columns.Add("Account Name", 130);
                    ColumnHeader headerClosingBalance8134 = lvParticulars.Columns.Add("Closing Balance", 130, HorizontalAlignment.Right);
                    ColumnHeader headerOT8134 = lvParticulars.Columns.Add("Temp Balance", 150, HorizontalAlignment.Right);

                    grbParticulars.Text = " " + lvSummary.FocusedItem.Text.Trim();
                    break;
                // Ref No builds 10 columns, and their order differs from the profit layouts: TrnTp
                // sits between Debit and Credit, and Temp Balance comes before Closing Balance.
                case "Ref No":
                    _isGPNPPropertiesShown = false;
                    _isExpensesClassPropertiesShown = true;
                   
                    lvParticulars.Columns.Clear();

                    ColumnHeader header1 = lvParticulars.Columns.Add("", 0);
                    ColumnHeader header2 = lvParticulars.Columns.Add("VT", 50);
                    ColumnHeader header3 = lvParticulars.Columns.Add("Date", 110);
                    ColumnHeader header4 = lvParticulars.Columns.Add("Particulars", 180);
                    ColumnHeader header5 = lvParticulars.Columns.Add("Debit", 120, HorizontalAlignment.Right);
                    ColumnHeader header6 = lvParticulars.Columns.Add("TrnTp", 100);
                    ColumnHeader header7 = lvParticulars.Columns.Add("Credit", 70, HorizontalAlignment.Right);
                    // Temp Balance is placed eighth, ahead of Closing Balance, even though the
                    // variable names suggest a different order; position in the list is what
                    // counts.
                    ColumnHeader header16 = lvParticulars.Columns.Add("Temp Balance", 120, HorizontalAlignment.Right);

                    ColumnHeader header8 = lvParticulars.Columns.Add("Closing Balance", 100, HorizontalAlignment.Right);
                    ColumnHeader header9 = lvParticulars.Columns.Add("FY Temp Balance", 100, HorizontalAlignment.Right);
                    grbParticulars.Text = " " + lvSummary.FocusedItem.Text.Trim();
                    break;

                // Ref No-Bahrain gives the widest layout, 18 columns counting the hidden first
                // one, and here Closing Balance precedes Temp Balance.
                case "Ref No-Bahrain":
                    _isGPNPPropertiesShown = false;
                    _isExpensesClassPropertiesShown = true;
                    
                    lvParticulars.Columns.Clear();

                    ColumnHeader header18 = lvParticulars.Columns.Add("", 0);
                    lvParticulars.Columns.Add("Tran No", 100);
                    lvParticulars.Columns.Add("JobNo", 100);
                    lvParticulars.Columns.Add($"ReceivableRef", 100);
                    lvParticulars.Columns.Add("Date", 110);
                    lvParticulars.Columns.Add("Particulars", 180);
                    lvParticulars.Columns.Add("VT", 50);
                    lvParticulars.Columns.Add("Debit", 120, HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Credit", 100, HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Closing Balance", 100, HorizontalAlignment.Right);

                    lvParticulars.Columns.Add("Temp Balance", 100, HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("FYTemp Balance", 100, HorizontalAlignment.Right);
                    // Paid, Balance and Net Balance are 13th to 15th, followed by Amount, Vat and
                    // Total as 16th to 18th.
                    lvParticulars.Columns.Add("Paid", 100, HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Balance", 100, HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Net Balance", 100, HorizontalAlignment.Right);
                    ColumnHeader headerAmount = lvParticulars.Columns.Add("Amount", 150, HorizontalAlignment.Right);
                    ColumnHeader headerVat = lvParticulars.Columns.Add("Vat", 150, HorizontalAlignment.Right);
                    lvParticulars.Columns.Add($"Total", 150, HorizontalAlignment.Right);
                    grbParticulars.Text = " " + lvSummary.FocusedItem.Text.Trim();
                    break;
                // An unmatched label returns at once, so the previous columns, flags and caption
                // stay as they were.
                default:
                    return;
            }



        }
    }
}
