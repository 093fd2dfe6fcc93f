namespace RevisedReturn.ReturnForms.Return27
{
    public partial class AddNewDeductee27 : System.Windows.Forms.Form
    {
        private bool IsSelectedSerialNo(RevisedReturn.BLL.taxDeduction deduction)
        {
            return deduction.SerialNo.Equals(Class_Util.ConvertInt(this.cfd6e0832834f48159770f6b8e5b9dc65.SelectedValue.ToString()));
        }

        private bool IsSelectedParty(RevisedReturn.BLL.mstParty party)
        {
            return party.pname.Equals(this.c8eefcac39136469d1179a230c5bef70f.Text.Trim());
        }
    }
}
