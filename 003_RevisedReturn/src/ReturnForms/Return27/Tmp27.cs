using System.Windows.Forms;
namespace RevisedReturn.ReturnForms.Return27
{
    public class AddNewDeductee27 : Form { public void start(Other.ClsMethods m, BLL.Class_Data d) { } public void start1(ref ListView lv, Form f) { } }
    public class EditDeducteeDetail27 : Form { public string strReason; public void start(Other.ClsMethods m, BLL.Class_Data d) { } public void start1(ref ListView lv, Form f) { } }
    public class EditChallanDetail27 : Form { public void start(Other.ClsMethods m) { } public void start1(ref ListView lv, Form f) { } }
    public class AddNewChallan27 : Form { public void start(Other.ClsMethods m) { } public void start1(ref ListView lv, Form f) { } }
    public class MoveDeductee27 : Form { public void start(ref ListView lv, Form f) { } }
}
