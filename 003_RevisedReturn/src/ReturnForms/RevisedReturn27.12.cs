/*
 * Matches a challan or deductee record against the focused row of its list view by comparing the
 * record's base index with the index text held in a fixed subitem column of that row.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using RevisedReturn;
using RevisedReturn.BII;
using RevisedReturn.BLL;
using RevisedReturn.BLL.GraphFramework;
using RevisedReturn.BLL.ModifyBLL;
using RevisedReturn.DLL;
using SalaryStatement;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace RevisedReturn.ReturnForms
{
public class RevisedReturn27 : Form
{
	public ListView lvChallanDetail;
	public ListView lvDeducteeDetail;

	/// <summary>
	/// Reads subitem 37 of the focused challan row; a focused item must exist, because FocusedItem
	/// is used without a check.
	/// </summary>
	private bool CheckLine(taxDeduction challan)
	{
		int baseIndexCD = challan.BaseIndexCD;
		return baseIndexCD.Equals(Class_Util.ConvertInt(lvChallanDetail.FocusedItem.SubItems[37].Text));
	}

	/// <summary>
	/// Same match for deductees, using subitem 43 of the focused deductee row.
	/// </summary>
	private bool CheckLine(mstParty deductee)
	{
		int baseIndexDD = deductee.BaseIndexDD;
		return baseIndexDD.Equals(Class_Util.ConvertInt(lvDeducteeDetail.FocusedItem.SubItems[43].Text));
	}
}
}
