// Build scaffolding: the types A.GlobalData names whose own files have not yet joined the build.
// Each line goes when the real class's pieces are compiled.
namespace RevisedReturn.ReturnForms
{
}
// The CSI form that drives a browser control (CSIFromToDateNew.cs) joins with issue 13.
namespace RevisedReturn { public class CSIFromToDateNew : System.Windows.Forms.Form { public void Start(string a, string b, string c) { } public void Start1(System.Windows.Forms.ListView lv) { } } }
