/*
 * Builds the deductor panel as one scrolling four-column grid. The constructor feeds each field,
 * with a caption label, through Add, which fills cells left to right, so two caption-and-field
 * pairs share a row. Two section captions sit between the groups. Every field is a public member
 * created with its declaration, so other code reads and writes the panel through those members
 * directly. The labels held as fields are captions that stay reachable after construction.
 */
using System.Windows.Forms;

namespace RevisedReturn.Controls
{
    /// <summary>
    /// The deductor panel of the four editors: deductor, responsible person, government (DDO/PAO)
    /// and return particulars, with the totals of the return. ClsMethods fills it from the open
    /// return (FillDeductorInfo) and reads it back (DeductorInfoToEntity).
    /// </summary>
    public class ucDeducteeDetail : UserControl
    {
        /// <summary>
        /// Deductor, alternate contact, responsible person, government, return and total fields.
        /// Add sets each one's Name to the member's name and gives it a fixed width of 220.
        /// </summary>
        public TextBox txtTANofDeductor = new TextBox(), txtPANofDeductor = new TextBox(), txtNameofDeductor = new TextBox(), txtBranchDivision = new TextBox(), txtFlatDoor = new TextBox(), txtPremisesBuilding = new TextBox(), txtRoadStreetLane = new TextBox(), txtAreaLocality = new TextBox(), txtTownDistrict = new TextBox(), txtPIN = new TextBox(), txtSTDCode = new TextBox(), txtTelephoneNo = new TextBox(), txtEMail = new TextBox(), txtaltSTDCode = new TextBox(), txtaltTelephone = new TextBox(), txtaltEmail = new TextBox(), txtaltTanRegNo = new TextBox(), txtGSTN_Deductor = new TextBox(), txtRespPersonName = new TextBox(), txtRespDesignation = new TextBox(), txtRespPan = new TextBox(), txtRespFlatDoor = new TextBox(), txtRespPremisesBuilding = new TextBox(), txtRespRoadStreet = new TextBox(), txtRespAreaLocality = new TextBox(), txtRespTownDistrictCity = new TextBox(), txtRespPin = new TextBox(), txtRespSTDCode = new TextBox(), txtRespMobileNo = new TextBox(), txtRespEMail = new TextBox(), txtDDOCode = new TextBox(), txtDDORegistration = new TextBox(), txtPOACode = new TextBox(), txtPOARegistration = new TextBox(), txtOtherMinistry = new TextBox(), txtAINNo = new TextBox(), txtAssessmentYear = new TextBox(), txtPreviousYear = new TextBox(), txtQuarter = new TextBox(), txtPeriodEnding = new TextBox(), txtLastTAN = new TextBox(), txtRecieptNo = new TextBox(), txtAcknowledgementNo = new TextBox(), txtPreviousRRR = new TextBox(), txtOriginalRevisedReturn = new TextBox(), txtOtherInformation = new TextBox(), txtRemarks = new TextBox(), txtTotalChallanRecords = new TextBox(), txtTotalDeducteeRecords = new TextBox(), txtTotalAnnexures = new TextBox(), txtTotalAmountPaid = new TextBox(), txtTotalTaxDeducted = new TextBox(), txtTotalTaxDeposited = new TextBox();
        /// <summary>
        /// DropDownList lets the user pick only from the items loaded into a combo, never type a
        /// value. txtMinistryCode is one of these combos despite its prefix, and its caption reads
        /// MinistryCode because Add drops the first three characters.
        /// </summary>
        public ComboBox cboTypeofChange = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, cboDeductorStatus = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, cboState = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, cboChangeofAddressDeductor = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, cboRespState = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, cboRespChangeofAddress = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, txtMinistryCode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// The two section captions and the captions of the alternate-contact and government
        /// fields. Add overwrites a caption's text, so lblDDOCode shows DDOCode. Unlike the
        /// anonymous new Label() captions, these stay reachable after construction.
        /// </summary>
        public Label lblAddDeductorDetail = new Label(), lblAltDeductorDetail = new Label(), lblAINNo = new Label(), lblDDOCode = new Label(), lblDDORegistration = new Label(), lblMinistryCode = new Label(), lblOtherMinistry = new Label(), lblPOACode = new Label(), lblPOARegistration = new Label(), lblaltEmail = new Label(), lblaltSTDCode = new Label(), lblaltTanRegNo = new Label(), lblaltTelephone = new Label();
        /// <summary>
        /// AutoScroll lets the long grid scroll inside the panel. With ColumnCount 4 and no row
        /// count set, cells flow row by row and the table adds rows as they fill.
        /// </summary>
        readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 4 };

        public ucDeducteeDetail()
        {
            // Only the section captions get fixed text; field captions come from the names passed
            // to Add.
            lblAddDeductorDetail.Text = "Deductor";
            lblAltDeductorDetail.Text = "Alternate contact";
            // Spanning all four cells of the first row, this caption pushes the first field pair
            // to the left of the next row.
            table.Controls.Add(lblAddDeductorDetail);
            table.SetColumnSpan(lblAddDeductorDetail, 4);
            // The order of these calls is the order of cells, two pairs per row. Inserting or
            // removing a call shifts every later control and moves the alternate-contact caption
            // off column 2.
            Add(new Label(), cboTypeofChange, "cboTypeofChange");
            Add(new Label(), txtTANofDeductor, "txtTANofDeductor");
            Add(new Label(), txtPANofDeductor, "txtPANofDeductor");
            Add(new Label(), txtNameofDeductor, "txtNameofDeductor");
            Add(new Label(), txtBranchDivision, "txtBranchDivision");
            Add(new Label(), txtFlatDoor, "txtFlatDoor");
            Add(new Label(), txtPremisesBuilding, "txtPremisesBuilding");
            Add(new Label(), txtRoadStreetLane, "txtRoadStreetLane");
            Add(new Label(), txtAreaLocality, "txtAreaLocality");
            Add(new Label(), txtTownDistrict, "txtTownDistrict");
            Add(new Label(), txtPIN, "txtPIN");
            Add(new Label(), txtSTDCode, "txtSTDCode");
            Add(new Label(), txtTelephoneNo, "txtTelephoneNo");
            Add(new Label(), txtEMail, "txtEMail");
            Add(new Label(), cboDeductorStatus, "cboDeductorStatus");
            Add(new Label(), cboState, "cboState");
            Add(new Label(), cboChangeofAddressDeductor, "cboChangeofAddressDeductor");
            table.Controls.Add(lblAltDeductorDetail);
            // The caption lands in column 2 (17 pairs before it); a span of 4 would not fit there
            // and Mono's table layout throws on it, so it spans the rest of that row.
            table.SetColumnSpan(lblAltDeductorDetail, 2);
            // The alternate-contact pairs start on the row after their caption, which fills
            // columns 2 and 3.
            Add(lblaltSTDCode, txtaltSTDCode, "txtaltSTDCode");
            Add(lblaltTelephone, txtaltTelephone, "txtaltTelephone");
            Add(lblaltEmail, txtaltEmail, "txtaltEmail");
            Add(lblaltTanRegNo, txtaltTanRegNo, "txtaltTanRegNo");
            // From here the fields flow on without another section caption, so the
            // responsible-person, government and return fields share the alternate-contact
            // section's grid.
            Add(new Label(), txtGSTN_Deductor, "txtGSTN_Deductor");
            Add(new Label(), txtRespPersonName, "txtRespPersonName");
            Add(new Label(), txtRespDesignation, "txtRespDesignation");
            Add(new Label(), txtRespPan, "txtRespPan");
            Add(new Label(), txtRespFlatDoor, "txtRespFlatDoor");
            Add(new Label(), txtRespPremisesBuilding, "txtRespPremisesBuilding");
            Add(new Label(), txtRespRoadStreet, "txtRespRoadStreet");
            Add(new Label(), txtRespAreaLocality, "txtRespAreaLocality");
            Add(new Label(), txtRespTownDistrictCity, "txtRespTownDistrictCity");
            Add(new Label(), txtRespPin, "txtRespPin");
            Add(new Label(), txtRespSTDCode, "txtRespSTDCode");
            Add(new Label(), txtRespMobileNo, "txtRespMobileNo");
            Add(new Label(), cboRespState, "cboRespState");
            Add(new Label(), cboRespChangeofAddress, "cboRespChangeofAddress");
            Add(lblMinistryCode, txtMinistryCode, "txtMinistryCode");
            Add(new Label(), txtRespEMail, "txtRespEMail");
            Add(lblDDOCode, txtDDOCode, "txtDDOCode");
            Add(lblDDORegistration, txtDDORegistration, "txtDDORegistration");
            Add(lblPOACode, txtPOACode, "txtPOACode");
            Add(lblPOARegistration, txtPOARegistration, "txtPOARegistration");
            Add(lblOtherMinistry, txtOtherMinistry, "txtOtherMinistry");
            Add(lblAINNo, txtAINNo, "txtAINNo");
            Add(new Label(), txtAssessmentYear, "txtAssessmentYear");
            Add(new Label(), txtPreviousYear, "txtPreviousYear");
            Add(new Label(), txtQuarter, "txtQuarter");
            Add(new Label(), txtPeriodEnding, "txtPeriodEnding");
            Add(new Label(), txtLastTAN, "txtLastTAN");
            Add(new Label(), txtRecieptNo, "txtRecieptNo");
            Add(new Label(), txtAcknowledgementNo, "txtAcknowledgementNo");
            Add(new Label(), txtPreviousRRR, "txtPreviousRRR");
            Add(new Label(), txtOriginalRevisedReturn, "txtOriginalRevisedReturn");
            Add(new Label(), txtOtherInformation, "txtOtherInformation");
            Add(new Label(), txtRemarks, "txtRemarks");
            Add(new Label(), txtTotalChallanRecords, "txtTotalChallanRecords");
            Add(new Label(), txtTotalDeducteeRecords, "txtTotalDeducteeRecords");
            Add(new Label(), txtTotalAnnexures, "txtTotalAnnexures");
            Add(new Label(), txtTotalAmountPaid, "txtTotalAmountPaid");
            Add(new Label(), txtTotalTaxDeducted, "txtTotalTaxDeducted");
            Add(new Label(), txtTotalTaxDeposited, "txtTotalTaxDeposited");
            Controls.Add(table);
        }

        /// <summary>
        /// Appends the caption and then the field, so each call fills two cells. The caption text
        /// is the name without its three-character prefix: txtPIN shows PIN and cboState shows
        /// State. Every name passed must therefore be longer than three characters, or Substring
        /// throws.
        /// </summary>
        void Add(Label caption, Control field, string name)
        {
            caption.Text = name.Substring(3);
            caption.AutoSize = true;
            // The field's Name matches its member name, so a search of the panel by name finds the
            // same control the public member holds.
            field.Name = name;
            field.Width = 220;
            table.Controls.Add(caption);
            table.Controls.Add(field);
        }
    }
}
