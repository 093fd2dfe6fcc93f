/*
 * Fills a WinForms ListView with one row per entry of
 * c9a0d90906e7174a75d9cf8cc00dea710.ObservParty, reading that shared list and the value of
 * ccd75f8dcd231574241445cfb78f05feb without changing either. Every branch follows the same order:
 * clear the list, append cells in a fixed column order, paint back colours by column range, flip
 * the stripe flag, colour the PAN cell red for Line30 "N", then let TypeofChange recolour the
 * front columns. Column positions are hard-coded per branch, so the colour ranges and the index
 * read for TypeofChange must stay in step with the order in which cells are added. The method also
 * raises Class_Util.IsInvalidPan and passes any exception to Class_Util.CreateLog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using RevisedReturn.BLL;
using System.Resources;
using Microsoft.Win32;
using RevisedReturn;

namespace RevisedReturn.Other{
	public partial class ClsMethods{
		/// <summary>
		/// Rebuilds the list from c9a0d90906e7174a75d9cf8cc00dea710.ObservParty, one row per record, with columns chosen
		/// by ccd75f8dcd231574241445cfb78f05feb (24, 26, 27, or any other value). Each layout marks the previous-value
		/// columns in pink, stripes the other columns, and colours the main columns by the record's
		/// TypeofChange value. Any exception is logged and swallowed, so the list may be left with
		/// only some rows filled.
		/// </summary>
		public void FillDeducteeDetails(ref ListView LV){//Party List Begin
			// Holds the row most recently added; cells are appended to it with SubItems.Add, so
			// the order of those calls fixes every column index used by the colouring code.
			ListViewItem lstitem;
			// Serves both as the index into ObservParty and, because the list is cleared before
			// each loop, as the index of the matching row in LV.Items.
			Int32 Counter = 0;
			// Stripe flag carried from row to row: 0 selects the colour 219,229,241 and 1 selects
			// 242,242,242, so rows 0, 2 and 4 get the first and rows 1 and 3 the second. Only one
			// branch runs per call.
			Int32 Counter1 = 0;
			// One try block covers all branches, so a throw on any row ends the loop early. Causes
			// include ToString on a null field or a colour index past the row's last cell. Earlier
			// rows stay in the list, as does the half-built current row, which Items.Add has
			// already added.
			try{

				// Layout 24 starts with SerialNo, puts PANNo at column 3 and builds 34 cells per
				// row, columns 0 to 33.
				if(ccd75f8dcd231574241445cfb78f05feb == 24){

				// Clearing first makes LV.Items[Counter] the row just added; without it the colour
				// code would restyle rows left from an earlier fill.
				LV.Items.Clear();

				// When ObservParty is empty the loop body never runs and the list is left empty.
				for(Counter = 0;Counter < c9a0d90906e7174a75d9cf8cc00dea710.ObservParty.Count;Counter++){
					// Items.Add returns the new row, whose text is cell 0 (SubItems[0]); each
					// later SubItems.Add takes the next index.
					lstitem = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].SerialNo.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].SrNo.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANREFNO.ToString());
					// Both branches add the same PAN text. The "N" case only raises the shared
					// Class_Util.IsInvalidPan flag, which this method never resets, so one such
					// row keeps it true.
					if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.Trim() == "N")	{
						Class_Util.IsInvalidPan = true;
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANNo.ToString());
					}else{
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANNo.ToString());
					}
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].pname.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteAmountPaid.ToString("dd/MM/yyyy"));
					// The pattern "########0.00" always gives two decimals and at least one
					// integer digit with no group separators, so 1234.5 shows as 1234.50 and 0.2
					// as 0.20.
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].AmtOfTax.ToString("########0.00"));
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].RateAmount.ToString("########0.00"));
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].SurchargeAmount.ToString("########0.00"));
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].CessAmount.ToString("########0.00"));
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TotalAmountoftax.ToString("########0.00"));
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].taxdepno.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].AmountPaid.ToString("########0.00"));
					// The sentinel date compared here becomes an empty cell; any other deduction
					// date is shown in dd/MM/yyyy form.
					if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteOfDeduction.ToString("dd/MM/yyyy") == "01/01/1900")
						{lstitem.SubItems.Add("");}
					else
						{lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteOfDeduction.ToString("dd/MM/yyyy"));}
					// Only layout 24 adds dteofdeposit and DDSerialNum; the other layouts place
					// BankBrCode and ChallanNo next to taxdepno instead.
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].dteofdeposit.ToString("dd/MM/yyyy"));
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Reason.ToString());

					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].CertificateNumber.ToString());
					// TotalTDS and DDSerialNum, at columns 17 and 18, start the pink band, which
					// runs through LastAmountPaid at column 21.
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TotalTDS.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DDSerialNum.ToString());
					//modified PAN part
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPANNo.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastTotalAmountoftax.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastAmountPaid.ToString());
					//End PAN modified part
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TypeofChange.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANModifyAllowed.ToString());
					// Empty placeholder at column 24 keeps the columns after it at their fixed
					// positions.
					lstitem.SubItems.Add("");
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LstPartyEmpPANRefNo.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].MovedIndexDD.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANStatus.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].BaseIndexDD.ToString());

					// Columns 30 to 33 fall outside both stripe ranges and get no back colour from
					// this method.
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastTDS.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastSurcharge.ToString());
					lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastCess.ToString());
					// A null LastPartyPANNo becomes an empty cell instead of throwing, so the row
					// still reaches its full 34 cells.
					if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPartyPANNo != null)
					{
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPartyPANNo.ToString());
					}
					else
					{
						lstitem.SubItems.Add("");
					}
				

					// Stripes columns 0 to 16 with the row's alternating colour.
					for(int i = 0;i < 17;i++){
						if(Counter1 == 0){
							LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(219,229,241);
						}else{
							LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(242,242,242);
						}
					}

					// Columns 17 to 21 are pink on every row, whatever the stripe flag or
					// TypeofChange value.
					LV.Items[Counter].SubItems[17].BackColor = Color.Pink;
					LV.Items[Counter].SubItems[18].BackColor = Color.Pink;
					LV.Items[Counter].SubItems[19].BackColor = Color.Pink;
					LV.Items[Counter].SubItems[20].BackColor = Color.Pink;
					LV.Items[Counter].SubItems[21].BackColor = Color.Pink;
					// Without this, WinForms draws every cell with the row's own style, and none
					// of the per-cell colours set here would show.
					LV.Items[Counter].UseItemStyleForSubItems = false;
					
					// Stripes columns 22 to 29 with the same colour as the front columns of this
					// row.
					for(int i = 22;i < 30;i++){
						if(Counter1 == 0){
							LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(219,229,241);
						}else{
							LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(242,242,242);
						}
					}

					// The flag flips only after both stripe loops, so all striped cells of one row
					// share a colour and the next row gets the other one.
					if(Counter1 == 0){
						Counter1 = 1;
					}else{
						Counter1 = 0;
					}


					// Red text marks the PAN cell, column 3 in this layout, for the same "N" rows
					// that raised Class_Util.IsInvalidPan.
					if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.Trim() == "N")
					{
						LV.Items[Counter].SubItems[3].ForeColor = Color.Red;
					}
					// Runs after the stripes, so it overwrites them. An exact, case-sensitive
					// match of "Y" paints columns 0 to 16 yellow, "A" light green and "R" orange;
					// any other text keeps the stripe. The pink band is never touched.
					if(LV.Items[Counter].SubItems[22].Text == "Y")
					{
						for (int i = 0; i < 17; i++)
						{
							LV.Items[Counter].SubItems[i].BackColor = Color.Yellow;
						}
					}
					else if(LV.Items[Counter].SubItems[22].Text == "A")
					{
						for (int i = 0; i < 17; i++)
						{
							LV.Items[Counter].SubItems[i].BackColor = Color.LightGreen;
						}
					}
					else if(LV.Items[Counter].SubItems[22].Text == "R")
					{
						for (int i = 0; i < 17; i++)
						{
							LV.Items[Counter].SubItems[i].BackColor = Color.Orange;
						}
					}


				}

				} else if (ccd75f8dcd231574241445cfb78f05feb == 26){

					// Layout 26 starts with TaxSectionGrid, moves PANNo to column 2 ahead of
					// PANREFNO, and builds 41 cells per row, columns 0 to 40.
					LV.Items.Clear();

					for(Counter = 0;Counter < c9a0d90906e7174a75d9cf8cc00dea710.ObservParty.Count;Counter++){
						lstitem = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TaxSectionGrid.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DeducteeCode.ToString());
                        // Same flag-only branch as layout 24: both paths add PANNo unchanged.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.Trim() == "N")
                        {
							Class_Util.IsInvalidPan = true;
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANNo.ToString());
						}else{
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANNo.ToString());
						}

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANREFNO.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].pname.ToString());
						// In this layout only RateOfTax and the dates get a format pattern; the
						// amounts use plain ToString.
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].AmtOfTax.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteAmountPaid.ToString("dd/MM/yyyy"));

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PaidbyBookEntry.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].RateOfTax.ToString("########0.00"));

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].GrossUpIndicator.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].RateAmount.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].SurchargeAmount.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].CessAmount.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TotalAmountoftax.ToString());
						// Same sentinel-date blanking as layout 24, here at column 14.
						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteOfDeduction.ToString("dd/MM/yyyy") == "01/01/1900")
						{lstitem.SubItems.Add("");}
						else
						{lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteOfDeduction.ToString("dd/MM/yyyy"));}
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].AmountPaid.ToString());  

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].BankBrCode.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].ChallanNo.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].taxdepno.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Reason.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].CertificateNumber.ToString());
						// TotalTDS and SrNo at columns 21 and 22 begin this layout's pink band,
						// which ends at LastAmountPaid in column 25.
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TotalTDS.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].SrNo.ToString());
						//modified PAN part
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPANNo.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastTotalAmountoftax.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastAmountPaid.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANModifyAllowed.ToString());
						// TypeofChange sits at column 27 here, the index the highlight checks
						// below read.
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TypeofChange.ToString());
						// Empty cell at column 28 keeps the later columns in place.
						lstitem.SubItems.Add("");
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LstPartyEmpPANRefNo.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].MovedIndexDD.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANStatus.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].BaseIndexDD.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastTDS.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastSurcharge.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastCess.ToString());
					
						// Null-safe as in layout 24: column 37 is empty when LastPartyPANNo is
						// null.
						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPartyPANNo != null)
						{
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPartyPANNo.ToString());
						}
						else
						{
							lstitem.SubItems.Add("");
						}
						

						// The three withdrawal amounts fill columns 38 to 40, the last cells the
						// second stripe loop reaches.
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Amountwithdrawalsec194N.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Amountwithdrawalsec194NF_20Lac.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Amountwithdrawalsec194NF_1Crore.ToString());
				

						// Stripes columns 0 to 20.
						for(int i = 0;i < 21;i++){
							if(Counter1 == 0){
								LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(219,229,241);
							}else{
								LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(242,242,242);
							}
						}

					// Pink band, columns 21 to 25.
					LV.Items[Counter].SubItems[21].BackColor = Color.Pink;
					LV.Items[Counter].SubItems[22].BackColor = Color.Pink;
					LV.Items[Counter].SubItems[23].BackColor = Color.Pink;
					LV.Items[Counter].SubItems[24].BackColor = Color.Pink;
					LV.Items[Counter].SubItems[25].BackColor = Color.Pink;
					LV.Items[Counter].UseItemStyleForSubItems = false;
					
					
					// Stripes columns 26 to 40, so in this layout every cell gets a back colour.
					for(int i = 26;i < 41;i++){
						if(Counter1 == 0){
							LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(219,229,241);
						}else{
							LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(242,242,242);
						}
					}

					if(Counter1 == 0){
						Counter1 = 1;
					}else{
						Counter1 = 0;
					}


					// The PAN cell is column 2 here, not 3 as in layout 24.
					if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.Trim() == "N")
					{
						LV.Items[Counter].SubItems[2].ForeColor = Color.Red;
					}
					// The highlight keyed on column 27 recolours columns 0 to 20 only; columns 26
					// to 40 keep their stripe and 21 to 25 stay pink.
					if(LV.Items[Counter].SubItems[27].Text == "Y")
					{
						for (int i = 0; i < 21; i++)
						{
							LV.Items[Counter].SubItems[i].BackColor = Color.Yellow;
						}
					}
					else if(LV.Items[Counter].SubItems[27].Text == "A")
					{
						for (int i = 0; i < 21; i++)
						{
							LV.Items[Counter].SubItems[i].BackColor = Color.LightGreen;
						}
					}
					else if(LV.Items[Counter].SubItems[27].Text == "R")
					{
						for (int i = 0; i < 21; i++)
						{
							LV.Items[Counter].SubItems[i].BackColor = Color.Orange;
						}
					}
				}

				} else if (ccd75f8dcd231574241445cfb78f05feb == 27){

				
					// Layout 27 builds 52 cells, columns 0 to 51. It matches layout 26 up to
					// column 26, except that Line27 replaces GrossUpIndicator at column 9, and it
					// inserts remittance and deductee contact columns from 27 onward.
					LV.Items.Clear();

					for(Counter = 0;Counter < c9a0d90906e7174a75d9cf8cc00dea710.ObservParty.Count;Counter++){
						lstitem = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TaxSectionGrid27.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DeducteeCode.ToString());
						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.Trim() == "N")
						{
							Class_Util.IsInvalidPan = true;
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANNo.ToString());
						}else{
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANNo.ToString());
						}

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANREFNO.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].pname.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].AmtOfTax.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteAmountPaid.ToString("dd/MM/yyyy"));

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PaidbyBookEntry.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].RateOfTax.ToString("########0.00"));

						// Column 9 holds Line27 in this layout.
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line27.ToString());  
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].RateAmount.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].SurchargeAmount.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].CessAmount.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TotalAmountoftax.ToString());

						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteOfDeduction.ToString("dd/MM/yyyy") == "01/01/1900")
						{lstitem.SubItems.Add("");}
						else
						{lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteOfDeduction.ToString("dd/MM/yyyy"));}
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].AmountPaid.ToString());  
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].BankBrCode.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].ChallanNo.ToString());  
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].taxdepno.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Reason.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].CertificateNumber.ToString());  
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TotalTDS.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].SrNo.ToString());

						//modified PAN part
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPANNo.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastTotalAmountoftax.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastAmountPaid.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANModifyAllowed.ToString());

						// Columns 27 to 34 exist only in this layout: TDSCODE,
						// NatureRemittanceNameGrid, AckNoForm15CA, CountryNameGrid,
						// AddressofDeductee, Emailid_Deductee, ContactNo_Deductee and
						// TaxIdentificationNo_Deductee.
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TDSCODE.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].NatureRemittanceNameGrid.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].AckNoForm15CA.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].CountryNameGrid.ToString());
						
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].AddressofDeductee.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Emailid_Deductee.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].ContactNo_Deductee.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TaxIdentificationNo_Deductee.ToString());
						lstitem.SubItems.Add(""); //added for country code tax identification_Country_code

						lstitem.SubItems.Add(""); //added for currency code tax identificationNo_currency_code

						// TypeofChange is column 37 here, after the empty cells at 35 and 36; the
						// highlight checks below read that index.
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TypeofChange.ToString());
						// Empty cell at column 38.
						lstitem.SubItems.Add("");
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LstPartyEmpPANRefNo.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].MovedIndexDD.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANStatus.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].BaseIndexDD.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastTDS.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastSurcharge.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastCess.ToString());
						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPartyPANNo != null)
						{
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPartyPANNo.ToString());
						}
						else
						{
							lstitem.SubItems.Add("");
						}

						// Empty cell at column 48, just before the withdrawal amounts at 49 to 51.
						lstitem.SubItems.Add("");

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Amountwithdrawalsec194N.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Amountwithdrawalsec194NF_20Lac.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Amountwithdrawalsec194NF_1Crore.ToString());
				
						// Stripes columns 0 to 20.
						for(int i = 0;i < 21;i++){
							if(Counter1 == 0){
								LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(219,229,241);
							}else{
								LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(242,242,242);
							}
						}

						// Pink band at columns 21 to 25, the same positions as layout 26.
						LV.Items[Counter].SubItems[21].BackColor = Color.Pink;
						LV.Items[Counter].SubItems[22].BackColor = Color.Pink;
						LV.Items[Counter].SubItems[23].BackColor = Color.Pink;
						LV.Items[Counter].SubItems[24].BackColor = Color.Pink;
						LV.Items[Counter].SubItems[25].BackColor = Color.Pink;
						LV.Items[Counter].UseItemStyleForSubItems = false;

						
						// Stripes columns 26 to 51, covering every remaining cell of the row.
						for(int i = 26;i < 52;i++){
							if(Counter1 == 0){
								LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(219,229,241);
							}else{
								LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(242,242,242);
							}
						}

						if(Counter1 == 0){
							Counter1 = 1;
						}else{
							Counter1 = 0;
						}

						// Red PAN text at column 2.
						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.Trim() == "N")
						{
							LV.Items[Counter].SubItems[2].ForeColor = Color.Red;
						}

						// Unlike the other layouts, the highlight also covers columns 26 to 47, so
						// the layout-27-only columns change colour too. The pink band and columns
						// 48 to 51 keep theirs. For example, "A" turns 43 cells light green: 21 in
						// the first range plus 22 in the second.
						if(LV.Items[Counter].SubItems[37].Text == "Y")
						{
							for (int i = 0; i < 21; i++)
							{
								LV.Items[Counter].SubItems[i].BackColor = Color.Yellow;
							}
							for (int i = 26; i < 48; i++)
							{
								LV.Items[Counter].SubItems[i].BackColor = Color.Yellow;
							}
						}
						else if(LV.Items[Counter].SubItems[37].Text == "A")
						{
							for (int i = 0; i < 21; i++)
							{
								LV.Items[Counter].SubItems[i].BackColor = Color.LightGreen;
							}
							for (int i = 26; i < 48; i++)
							{
								LV.Items[Counter].SubItems[i].BackColor = Color.LightGreen;
							}
						}
						else if(LV.Items[Counter].SubItems[37].Text == "R")
						{
							for (int i = 0; i < 21; i++)
							{
								LV.Items[Counter].SubItems[i].BackColor = Color.Orange;
							}
							for (int i = 26; i < 48; i++)
							{
								LV.Items[Counter].SubItems[i].BackColor = Color.Orange;
							}

						}
					}

				} else {
					// Clearing here, as in each branch, keeps every row index equal to Counter.
					LV.Items.Clear();

					for(Counter = 0;Counter < c9a0d90906e7174a75d9cf8cc00dea710.ObservParty.Count;Counter++){
						// This is the layout for every other ccd75f8dcd231574241445cfb78f05feb. It has an extra
						// TotalValueofPurchases column at index 5, so fields after it sit one
						// place later than in layout 26: 22 TotalTDS, 23 SrNo, 27
						// PANModifyAllowed, 28 CollecteeNonResident, 29
						// Permanent_Establishment_India, and 30 TypeofChange.
						lstitem = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TaxSectionGrid27EQ.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DeducteeCode.ToString());

						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.Trim() == "N")
						{
							Class_Util.IsInvalidPan = true;
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANNo.ToString());
						}else{
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANNo.ToString());
						}
						
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANREFNO.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].pname.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TotalValueofPurchases.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].AmtOfTax.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteAmountPaid.ToString("dd/MM/yyyy"));

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PaidbyBookEntry.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].RateOfTax.ToString("########0.00"));

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].GrossUpIndicator.ToString());
						
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].RateAmount.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].SurchargeAmount.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].CessAmount.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TotalAmountoftax.ToString());

						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteOfDeduction.ToString("dd/MM/yyyy") == "01/01/1900")
						{lstitem.SubItems.Add("");}
						else
						{lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DteOfDeduction.ToString("dd/MM/yyyy"));}
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].AmountPaid.ToString());  
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].BankBrCode.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].ChallanNo.ToString());  
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].taxdepno.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Reason.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].CertificateNumber.ToString());  
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TotalTDS.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].SrNo.ToString());

						//modified PAN part
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPANNo.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastTotalAmountoftax.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastAmountPaid.ToString());
						//End PAN modified part
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANModifyAllowed.ToString());
						// Column 28 holds CollecteeNonResident, which appears only in this layout.
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].CollecteeNonResident.ToString());
						
						if(Class_Util.ConvertDouble(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Permanent_Establishment_India) >= 0)
						{
							lstitem.SubItems.Add("");
						}
						else
						{
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Permanent_Establishment_India.ToString());
						}
						
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].TypeofChange.ToString());
						// Column 31 holds SectionDetail, which is added as is rather than through
						// ToString.
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].SectionDetail);
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LstPartyEmpPANRefNo.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].MovedIndexDD.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].PANStatus.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].BaseIndexDD.ToString());

						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastTDS.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastSurcharge.ToString());
						lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastCess.ToString());
					

						// Columns 40 to 43 each fall back to an empty cell when their field is
						// null, so the row always reaches 44 cells.
						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPartyPANNo != null)
						{
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].LastPartyPANNo.ToString());
						}
						else
						{
							lstitem.SubItems.Add("");
						}

						// Whether_TDS_Deducted_FG, ChallanNumber_FG and DatePayment_FG fill the
						// last three columns, 41 to 43.
						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Whether_TDS_Deducted_FG != null)
						{
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Whether_TDS_Deducted_FG.ToString());
						}
						else
						{
							lstitem.SubItems.Add("");
						}

						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].ChallanNumber_FG != null)
						{
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].ChallanNumber_FG.ToString());
						}
						else
						{
							lstitem.SubItems.Add("");
						}

						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DatePayment_FG != null)
						{
							lstitem.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].DatePayment_FG.ToString());
						}
						else
						{
							lstitem.SubItems.Add("");
						}
						

						// Stripes columns 0 to 21, one more than layouts 26 and 27 because
						// TotalValueofPurchases occupies column 5.
						for(int i = 0;i < 22;i++){
							if(Counter1 == 0){
								LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(219,229,241);
							}else{
								LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(242,242,242);
							}
						}

						// Pink band shifted one place to columns 22 to 26.
						LV.Items[Counter].SubItems[22].BackColor = Color.Pink;
						LV.Items[Counter].SubItems[23].BackColor = Color.Pink;
						LV.Items[Counter].SubItems[24].BackColor = Color.Pink;
						LV.Items[Counter].SubItems[25].BackColor = Color.Pink;
						LV.Items[Counter].SubItems[26].BackColor = Color.Pink;
						LV.Items[Counter].UseItemStyleForSubItems = false;


						// Stripes columns 27 to 43, every remaining cell.
						for(int i = 27;i < 44;i++){
							if(Counter1 == 0){
								LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(219,229,241);
							}else{
								LV.Items[Counter].SubItems[i].BackColor = Color.FromArgb(242,242,242);
							}
						}

						if(Counter1 == 0){
							Counter1 = 1;
						}else{
							Counter1 = 0;
						}
						// Red PAN text at column 2.
						if(c9a0d90906e7174a75d9cf8cc00dea710.ObservParty[Counter].Line30.Trim() == "N")
						{
							LV.Items[Counter].SubItems[2].ForeColor = Color.Red;
						}

						// The highlight reads TypeofChange at column 30 and recolours columns 0 to
						// 21 only.
						if(LV.Items[Counter].SubItems[30].Text == "Y")
						{
							for (int i = 0; i < 22; i++)
							{
								LV.Items[Counter].SubItems[i].BackColor = Color.Yellow;
							}
						}else if(LV.Items[Counter].SubItems[30].Text == "A")
						{
							for (int i = 0; i < 22; i++)
							{
								LV.Items[Counter].SubItems[i].BackColor = Color.LightGreen;
							}
						}else if(LV.Items[Counter].SubItems[30].Text == "R")
						{
							for (int i = 0; i < 22; i++)
							{
								LV.Items[Counter].SubItems[i].BackColor = Color.Orange;
							}
						}
					}
				}


			}catch(Exception failed){
				// Logs the exception under this method's name. Nothing is rethrown, so the caller
				// gets no sign of failure and the list keeps whatever rows were already added.
				Class_Util.CreateLog(ref failed,"FillDeducteeDetails()","");
			}
		}//Party List END
	}
}
