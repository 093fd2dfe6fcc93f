using System;
using System.Windows.Forms;
using HRA = RevisedReturn;
namespace RevisedReturn
{
    public partial class MainPage : System.Windows.Forms.Form
    {
        private void btnValidate_Click(object sender, EventArgs e)
        {
            if (LVErrorList.FocusedItem == null)
                return;
            if (HRA.MainMasters.objFormDetails.FormType == HRA.Masters.FormType.FormID_24Q)
            {
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Deductor Details")
                {
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.tab24.SelectedTab = RevisedReturn.Form24Q.DeductordeatilDeductor24Q.tabDeductorDetails;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.Height = 365;
                    if (LVErrorList.FocusedItem.SubItems[5].Text == "Tan of Deductor")
                    {
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtTANofDeductor.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtTANofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "PAN of Deductor")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtPANofDeductor.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtPANofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Pan")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespPan.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespPan.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Name of Deductor")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtNameofDeductor.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtNameofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Branch/Division")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtBranchDivision.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtBranchDivision.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Flat/Door/Block")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtFlatDoor.Enabled = true;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtFlatDoor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "State")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboState.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboState.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "PIN")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtPIN.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtPIN.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "STD Code")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtSTDCode.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtSTDCode.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Telephone No")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtTelephoneNo.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtTelephoneNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Change Of Deductor")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboChangeofAddressDeductor.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboChangeofAddressDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Person")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespPersonName.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespPersonName.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Deductor Status")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboDeductorStatus.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboDeductorStatus.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Designation")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespDesignation.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespDesignation.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Flat/Door/Block")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespFlatDoor.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespFlatDoor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible State")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboRespState.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboRespState.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Pin")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespPin.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespPin.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Mobile No")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespMobileNo.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespMobileNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "AIN No")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtAINNo.Enabled = true;
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtAINNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible STD Code")
                    {
                        HRA.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespSTDCode.Enabled = true;
                        RevisedReturn.Form24Q.DeductordeatilDeductor24Q.ucDeducteeDetail1.txtRespSTDCode.Focus();
                    }
                }
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Challan Details")
                {
                    int x = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[2].Text) - 1;
                    int y = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[5].Text);
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.tab24.SelectedTab = RevisedReturn.Form24Q.DeductordeatilDeductor24Q.tabChallanDetails;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvChallanDetail.Items[x].Focused = true;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvChallanDetail.Items[x].BackColor = System.Drawing.Color.Gray;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvChallanDetail.Height = 350;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvChallanDetail.Items[x].EnsureVisible();
                    MyValidation.ValidateControlDynamically(RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvChallanDetail.Items[x], y);
                }
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Deductee Details")
                {
                    int x = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[2].Text) - 1;
                    int y = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[5].Text);
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.tab24.SelectedTab = RevisedReturn.Form24Q.DeductordeatilDeductor24Q.tabDeducteeDetails;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvDeducteeDetail.Items[x].Focused = true;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvDeducteeDetail.Items[x].BackColor = System.Drawing.Color.Gray;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvDeducteeDetail.Height = 365;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvDeducteeDetail.Items[x].EnsureVisible();
                    MyValidation.ValidateControlDynamically(RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvDeducteeDetail.Items[x], y);
                }
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Salary Details")
                {
                    int x = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[2].Text) - 1;
                    int y = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[5].Text);
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.tab24.SelectedTab = RevisedReturn.Form24Q.DeductordeatilDeductor24Q.tabSalaryDetails;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvSalDet.Items[x].Focused = true;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvSalDet.Items[x].BackColor = System.Drawing.Color.Gray;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvSalDet.Height = 365;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvSalDet.Items[x].EnsureVisible();
                    MyValidation.ValidateControlDynamically(RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvSalDet.Items[x], y);
                }
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Salary Details New")
                {
                    int x = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[2].Text) - 1;
                    int y = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[5].Text);
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.tab24.SelectedTab = RevisedReturn.Form24Q.DeductordeatilDeductor24Q.tabSalaryDetailNew;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvSalDetNew.Items[x].Focused = true;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvSalDetNew.Items[x].BackColor = System.Drawing.Color.Gray;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvSalDetNew.Height = 365;
                    RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvSalDetNew.Items[x].EnsureVisible();
                    MyValidation.ValidateControlDynamically(RevisedReturn.Form24Q.DeductordeatilDeductor24Q.lvSalDetNew.Items[x], y);
                }
            }
            else if (HRA.MainMasters.objFormDetails.FormType == HRA.Masters.FormType.FormID_26Q)
            {
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Deductor Details")
                {
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.tab26.SelectedTab = RevisedReturn.Form26Q.DeductorDetailDeductor26Q.tabDeductorDetails;
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.Height = 365;
                    if (LVErrorList.FocusedItem.SubItems[5].Text == "Tan of Deductor")
                    {
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtTANofDeductor.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtTANofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "PAN of Deductor")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtPANofDeductor.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtPANofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Pan")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespPan.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespPan.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Name of Deductor")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtNameofDeductor.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtNameofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Branch/Division")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtBranchDivision.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtBranchDivision.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Flat/Door/Block")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtFlatDoor.Enabled = true;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtFlatDoor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "State")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboState.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboState.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "PIN")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtPIN.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtPIN.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "STD Code")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtSTDCode.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtSTDCode.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Telephone No")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtTelephoneNo.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtTelephoneNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Change Of Deductor")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboChangeofAddressDeductor.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboChangeofAddressDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Person")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespPersonName.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespPersonName.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Deductor Status")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboDeductorStatus.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboDeductorStatus.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Designation")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespDesignation.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespDesignation.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Flat/Door/Block")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespFlatDoor.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespFlatDoor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible State")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboRespState.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboRespState.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Pin")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespPin.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespPin.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Mobile No")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespMobileNo.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespMobileNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "AIN No")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtAINNo.Enabled = true;
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtAINNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible STD Code")
                    {
                        HRA.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespSTDCode.Enabled = true;
                        RevisedReturn.Form26Q.DeductorDetailDeductor26Q.ucDeducteeDetail1.txtRespSTDCode.Focus();
                    }
                }
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Challan Details")
                {
                    int x = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[2].Text) - 1;
                    int y = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[5].Text);
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.tab26.SelectedTab = RevisedReturn.Form26Q.DeductorDetailDeductor26Q.tabChallanDetails;
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.lvChallanDetail.Items[x].Focused = true;
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.lvChallanDetail.Items[x].BackColor = System.Drawing.Color.Gray;
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.lvChallanDetail.Height = 350;
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.lvChallanDetail.Items[x].EnsureVisible();
                    MyValidation.ValidateControlDynamically(RevisedReturn.Form26Q.DeductorDetailDeductor26Q.lvChallanDetail.Items[x], y);
                }
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Deductee Details")
                {
                    int x = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[2].Text) - 1;
                    int y = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[5].Text);
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.tab26.SelectedTab = RevisedReturn.Form26Q.DeductorDetailDeductor26Q.tabDeducteeDetails;
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.lvDeducteeDetail.Items[x].Focused = true;
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.lvDeducteeDetail.Items[x].BackColor = System.Drawing.Color.Gray;
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.lvDeducteeDetail.Height = 365;
                    RevisedReturn.Form26Q.DeductorDetailDeductor26Q.lvDeducteeDetail.Items[x].EnsureVisible();
                    MyValidation.ValidateControlDynamically(RevisedReturn.Form26Q.DeductorDetailDeductor26Q.lvDeducteeDetail.Items[x], y);
                }
            }
            else if (HRA.MainMasters.objFormDetails.FormType == HRA.Masters.FormType.FormID_27Q)
            {
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Deductor Details")
                {
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.tab27.SelectedTab = RevisedReturn.Form27Q.DeductordeatilDeductor27Q.tabDeductorDetails;
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.Height = 365;
                    if (LVErrorList.FocusedItem.SubItems[5].Text == "Tan of Deductor")
                    {
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtTANofDeductor.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtTANofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "PAN of Deductor")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtPANofDeductor.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtPANofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Pan")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespPan.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespPan.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Name of Deductor")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtNameofDeductor.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtNameofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Branch/Division")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtBranchDivision.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtBranchDivision.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Flat/Door/Block")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtFlatDoor.Enabled = true;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtFlatDoor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "State")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboState.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboState.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "PIN")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtPIN.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtPIN.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "STD Code")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtSTDCode.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtSTDCode.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Telephone No")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtTelephoneNo.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtTelephoneNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Change Of Deductor")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboChangeofAddressDeductor.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboChangeofAddressDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Person")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespPersonName.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespPersonName.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Deductor Status")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboDeductorStatus.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboDeductorStatus.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Designation")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespDesignation.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespDesignation.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Flat/Door/Block")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespFlatDoor.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespFlatDoor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible State")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboRespState.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboRespState.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Pin")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespPin.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespPin.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Mobile No")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespMobileNo.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespMobileNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "AIN No")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtAINNo.Enabled = true;
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtAINNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible STD Code")
                    {
                        HRA.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespSTDCode.Enabled = true;
                        RevisedReturn.Form27Q.DeductordeatilDeductor27Q.ucDeducteeDetail1.txtRespSTDCode.Focus();
                    }
                }
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Challan Details")
                {
                    int x = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[2].Text) - 1;
                    int y = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[5].Text);
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.tab27.SelectedTab = RevisedReturn.Form27Q.DeductordeatilDeductor27Q.tabChallanDetails;
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.lvChallanDetail.Items[x].Focused = true;
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.lvChallanDetail.Items[x].BackColor = System.Drawing.Color.Gray;
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.lvChallanDetail.Height = 350;
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.lvChallanDetail.Items[x].EnsureVisible();
                    MyValidation.ValidateControlDynamically(RevisedReturn.Form27Q.DeductordeatilDeductor27Q.lvChallanDetail.Items[x], y);
                }
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Deductee Details")
                {
                    int x = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[2].Text) - 1;
                    int y = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[5].Text);
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.tab27.SelectedTab = RevisedReturn.Form27Q.DeductordeatilDeductor27Q.tabDeducteeDetails;
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.lvDeducteeDetail.Items[x].Focused = true;
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.lvDeducteeDetail.Items[x].BackColor = System.Drawing.Color.Gray;
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.lvDeducteeDetail.Height = 365;
                    RevisedReturn.Form27Q.DeductordeatilDeductor27Q.lvDeducteeDetail.Items[x].EnsureVisible();
                    MyValidation.ValidateControlDynamically(RevisedReturn.Form27Q.DeductordeatilDeductor27Q.lvDeducteeDetail.Items[x], y);
                }
            }
            else
            {
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Deductor Details")
                {
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.tab27EQ.SelectedTab = RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.tabDeductorDetails;
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.Height = 365;
                    if (LVErrorList.FocusedItem.SubItems[5].Text == "Tan of Deductor")
                    {
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtTANofDeductor.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtTANofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "PAN of Deductor")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtPANofDeductor.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtPANofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Pan")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespPan.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespPan.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Name of Deductor")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtNameofDeductor.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtNameofDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Branch/Division")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtBranchDivision.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtBranchDivision.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Flat/Door/Block")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtFlatDoor.Enabled = true;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtFlatDoor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "State")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboState.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboState.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "PIN")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtPIN.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtPIN.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "STD Code")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtSTDCode.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtSTDCode.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Telephone No")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtTelephoneNo.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtTelephoneNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Change Of Deductor")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboChangeofAddressDeductor.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboChangeofAddressDeductor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Person")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespPersonName.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespPersonName.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Deductor Status")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboDeductorStatus.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboDeductorStatus.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Designation")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespDesignation.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespDesignation.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Flat/Door/Block")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespFlatDoor.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespFlatDoor.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible State")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboRespState.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboRespState.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Pin")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespPin.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespPin.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible Mobile No")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespMobileNo.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespMobileNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "AIN No")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtAINNo.Enabled = true;
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtAINNo.Focus();
                    }
                    else if (LVErrorList.FocusedItem.SubItems[5].Text == "Responsible STD Code")
                    {
                        HRA.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.cboTypeofChange.SelectedIndex = 1;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespSTDCode.Enabled = true;
                        RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.ucDeducteeDetail1.txtRespSTDCode.Focus();
                    }
                }
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Challan Details")
                {
                    int x = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[2].Text) - 1;
                    int y = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[5].Text);
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.tab27EQ.SelectedTab = RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.tabChallanDetails;
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.lvChallanDetail.Items[x].Focused = true;
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.lvChallanDetail.Items[x].BackColor = System.Drawing.Color.Gray;
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.lvChallanDetail.Height = 350;
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.lvChallanDetail.Items[x].EnsureVisible();
                    MyValidation.ValidateControlDynamically(RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.lvChallanDetail.Items[x], y);
                }
                if (LVErrorList.FocusedItem.SubItems[1].Text == "Deductee Details")
                {
                    int x = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[2].Text) - 1;
                    int y = Convert.ToInt32(LVErrorList.FocusedItem.SubItems[5].Text);
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.tab27EQ.SelectedTab = RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.tabCollecteeDetails;
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.lvCollecteeDetails.Items[x].Focused = true;
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.lvCollecteeDetails.Items[x].BackColor = System.Drawing.Color.Gray;
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.lvCollecteeDetails.Height = 365;
                    RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.lvCollecteeDetails.Items[x].EnsureVisible();
                    MyValidation.ValidateControlDynamically(RevisedReturn.Form27EQ.DeductordeatilDeductor27EQ.lvCollecteeDetails.Items[x], y);
                }
            }
        }
    }
}
