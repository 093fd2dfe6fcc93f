// Build scaffolding: the types A.GlobalData names whose own files have not yet joined the build.
// Each line goes when the real class's pieces are compiled.
namespace RevisedReturn { public partial class MainPage : System.Windows.Forms.Form { } }
namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn26 : System.Windows.Forms.Form { }
    public partial class RevisedReturn27 : System.Windows.Forms.Form { }
    public partial class RevisedReturn27EQ : System.Windows.Forms.Form { }
}
