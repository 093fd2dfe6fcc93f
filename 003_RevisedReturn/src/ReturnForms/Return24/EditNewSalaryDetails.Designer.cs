using System;
using unvell.ReoGrid;
using ReguHelper;

namespace RevisedReturn.ReturnForms.Return24
{
    public partial class EditNewSalaryDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private WebControl.WebTextBox AddReliefPercentage;
        private WebControl.WebTextBox AddVehicleTrans;
        private WebControl.WebTextBox AddTotalRelief;
        private WebControl.WebTextBox AddVehicleCAF;
        private WebControl.WebTextBox AddVehicleCOC;
        private WebControl.WebTextBox AddVehicleMaintenance;
        private WebControl.WebTextBox AddVehicleFuel;
        private WebControl.WebTextBox AddVehicleDriver;
        private WebControl.WebTextBox AddVehicleDeterior;
        private WebControl.WebCombo AddOwnerVehicle;
        private WebControl.WebCombo AddOwnerVehicleType;
        private WebControl.WebTextBox AddNoOfPerson;
        private WebControl.WebTextBox AddYearsReliefPercent;
        private WebControl.WebTextBox AddTotalAmountReceivable;
        private WebControl.WebTextBox AddGrossSalary;
        private System.Windows.Forms.DateTimePicker AddCompanyFrom;
        private System.Windows.Forms.DateTimePicker AddCompanyTo;
        private WebControl.WebTextBox AddTotalTaxPaid;
        private WebControl.WebCombo cmbRent;
        private void AddOwnerVehicle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AddOwnerVehicleType.Text == "Yes")
            {
                if (AddOwnerVehicle.Text == "Select One")
                {
                    AddVehicleDeterior.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleDriver.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleFuel.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleMaintenance.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleCOC.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleCAF.BackColor = System.Drawing.Color.Gainsboro;
                    AddTotalRelief.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleTrans.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleDeterior.Enabled = false;
                    AddVehicleDriver.Enabled = false;
                    AddVehicleFuel.Enabled = false;
                    AddVehicleMaintenance.Enabled = false;
                    AddVehicleCOC.Enabled = false;
                    AddVehicleCAF.Enabled = false;
                    AddTotalRelief.Enabled = false;
                    AddVehicleTrans.Enabled = false;
                }
                else if (AddOwnerVehicle.SelectedValue == "1")
                {
                    AddVehicleDeterior.Enabled = true;
                    AddVehicleDriver.Enabled = true;
                    AddVehicleFuel.Enabled = false;
                    AddVehicleMaintenance.Enabled = false;
                    AddVehicleCOC.Enabled = false;
                    AddVehicleCAF.Enabled = false;
                    AddTotalRelief.Enabled = false;
                    AddVehicleTrans.Enabled = false;
                    AddVehicleDeterior.BackColor = System.Drawing.Color.White;
                    AddVehicleDriver.BackColor = System.Drawing.Color.White;
                    AddVehicleFuel.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleMaintenance.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleCOC.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleCAF.BackColor = System.Drawing.Color.Gainsboro;
                    AddTotalRelief.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleTrans.BackColor = System.Drawing.Color.Gainsboro;
                }
                else if (AddOwnerVehicle.SelectedValue == "2")
                {
                    AddVehicleDeterior.Enabled = true;
                    AddVehicleDriver.Enabled = true;
                    AddVehicleFuel.Enabled = true;
                    AddVehicleMaintenance.Enabled = true;
                    AddVehicleCOC.Enabled = false;
                    AddVehicleCAF.Enabled = false;
                    AddTotalRelief.Enabled = false;
                    AddVehicleTrans.Enabled = false;
                    AddVehicleDeterior.BackColor = System.Drawing.Color.White;
                    AddVehicleDriver.BackColor = System.Drawing.Color.White;
                    AddVehicleFuel.BackColor = System.Drawing.Color.White;
                    AddVehicleMaintenance.BackColor = System.Drawing.Color.White;
                    AddVehicleCOC.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleCAF.BackColor = System.Drawing.Color.Gainsboro;
                    AddTotalRelief.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleTrans.BackColor = System.Drawing.Color.Gainsboro;

                }
                else if (AddOwnerVehicle.SelectedValue == "4")
                {
                    AddVehicleDeterior.Enabled = true;
                    AddVehicleDriver.Enabled = true;
                    AddVehicleFuel.Enabled = true;
                    AddVehicleMaintenance.Enabled = true;
                    AddVehicleCOC.Enabled = true;
                    AddVehicleCAF.Enabled = true;
                    AddTotalRelief.Enabled = false;
                    AddVehicleTrans.Enabled = false;
                    AddVehicleDeterior.BackColor = System.Drawing.Color.White;
                    AddVehicleDriver.BackColor = System.Drawing.Color.White;
                    AddVehicleFuel.BackColor = System.Drawing.Color.White;
                    AddVehicleMaintenance.BackColor = System.Drawing.Color.White;
                    AddVehicleCOC.BackColor = System.Drawing.Color.White;
                    AddVehicleCAF.BackColor = System.Drawing.Color.White;
                    AddTotalRelief.BackColor = System.Drawing.Color.Gainsboro;
                    AddVehicleTrans.BackColor = System.Drawing.Color.Gainsboro;
                }
                else if (AddOwnerVehicle.SelectedValue == "5")
                {
                    AddVehicleDeterior.Enabled = true;
                    AddVehicleDriver.Enabled = true;
                    AddVehicleFuel.Enabled = true;
                    AddVehicleMaintenance.Enabled = true;
                    AddVehicleCOC.Enabled = true;
                    AddVehicleCAF.Enabled = true;
                    AddTotalRelief.Enabled = true;
                    AddVehicleTrans.Enabled = true;
                    AddVehicleDeterior.BackColor = System.Drawing.Color.White;
                    AddVehicleDriver.BackColor = System.Drawing.Color.White;
                    AddVehicleFuel.BackColor = System.Drawing.Color.White;
                    AddVehicleMaintenance.BackColor = System.Drawing.Color.White;
                    AddVehicleCOC.BackColor = System.Drawing.Color.White;
                    AddVehicleCAF.BackColor = System.Drawing.Color.White;
                    AddTotalRelief.BackColor = System.Drawing.Color.White;
                    AddVehicleTrans.BackColor = System.Drawing.Color.White;
                }

            }
            else
            {
                AddVehicleDeterior.BackColor = System.Drawing.Color.Gainsboro;
                AddVehicleDriver.BackColor = System.Drawing.Color.Gainsboro;
                AddVehicleFuel.BackColor = System.Drawing.Color.Gainsboro;
                AddVehicleMaintenance.BackColor = System.Drawing.Color.Gainsboro;
                AddVehicleCOC.BackColor = System.Drawing.Color.Gainsboro;
                AddVehicleCAF.BackColor = System.Drawing.Color.Gainsboro;
                AddTotalRelief.BackColor = System.Drawing.Color.Gainsboro;
                AddVehicleTrans.BackColor = System.Drawing.Color.Gainsboro;
                AddVehicleDeterior.Enabled = false;
                AddVehicleDriver.Enabled = false;
                AddVehicleFuel.Enabled = false;
                AddVehicleMaintenance.Enabled = false;
                AddVehicleCOC.Enabled = false;
                AddVehicleCAF.Enabled = false;
                AddTotalRelief.Enabled = false;
                AddVehicleTrans.Enabled = false;
                AddOwnerVehicle.Enabled = false;
                AddOwnerVehicle.Text = "Select One";
            }
        }

        private void AddOwnerVehicleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRent.Text == "Yes")
            {
                AddTotalTaxPaid.Enabled = true;
                AddCompanyTo.Enabled = true;
                AddCompanyFrom.Enabled = true;
                AddGrossSalary.Enabled = true;
                AddTotalAmountReceivable.Enabled = true;
                AddYearsReliefPercent.Enabled = true;
                AddNoOfPerson.Enabled = true;
                AddTotalTaxPaid.BackColor = System.Drawing.Color.White;
                AddCompanyTo.BackColor = System.Drawing.Color.White;
                AddCompanyFrom.BackColor = System.Drawing.Color.White;
                AddGrossSalary.BackColor = System.Drawing.Color.White;
                AddTotalAmountReceivable.BackColor = System.Drawing.Color.White;
                AddYearsReliefPercent.BackColor = System.Drawing.Color.White;
                AddNoOfPerson.BackColor = System.Drawing.Color.White;

            }
            else
            {
                AddTotalTaxPaid.Enabled = false;
                AddCompanyTo.Enabled = false;
                AddCompanyFrom.Enabled = false;
                AddGrossSalary.Enabled = false;
                AddTotalAmountReceivable.Enabled = false;
                AddYearsReliefPercent.Enabled = false;
                AddNoOfPerson.Enabled = false;
                AddTotalTaxPaid.BackColor = System.Drawing.Color.Gainsboro;
                AddCompanyTo.BackColor = System.Drawing.Color.Gainsboro;
                AddCompanyFrom.BackColor = System.Drawing.Color.Gainsboro;
                AddGrossSalary.BackColor = System.Drawing.Color.Gainsboro;
                AddTotalAmountReceivable.BackColor = System.Drawing.Color.Gainsboro;
                AddYearsReliefPercent.BackColor = System.Drawing.Color.Gainsboro;
                AddNoOfPerson.BackColor = System.Drawing.Color.Gainsboro;
            }
        }

        private void AddTotalReceivableAmount(object sender, EventArgs e)
        {
            double dTotal = Class_Util.ConvertDouble(AddReliefPercentage.Text.ToString()) + Class_Util.ConvertDouble(AddYearsReliefPercent.Text.ToString());
            AddTotalAmountReceivable.Text = dTotal.ToString("#,##0.00");
        }

        private void AddNoOfPerson_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
