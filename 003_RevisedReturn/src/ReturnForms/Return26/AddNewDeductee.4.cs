/*
 * Predicates that match a deduction by serial number against a control's selected value, and a
 * party by name against entered text.
 */
using RevisedReturn.BLL;
using RevisedReturn.DAL;
using RevisedReturn.Properties;
using ReturnForm;
using System;
using System.Windows.Forms;
namespace RevisedReturn.ReturnForms.Return26
{
	public partial class AddNewDeductee : Form
	{
		private bool IsSelectedSerial(taxDeduction deduction)
		{
			int serialNo = deduction.SerialNo;
			return serialNo.Equals(Class_Util.ConvertInt(this.cfd6e0832834f48159770f6b8e5b9dc65.SelectedValue.ToString()));
		}
		private bool IsMatchingPartyName(mstParty party)
		{
			// Ordinal, case-sensitive match; only the entered text is trimmed, so a stored name
			// with surrounding spaces never matches.
			return party.pname.Equals(this.c8eefcac39136469d1179a230c5bef70f.Text.Trim());
		}
	}
}
