// Build scaffolding: the types A.GlobalData names whose own files have not yet joined the build.
// Each line goes when the real class's pieces are compiled.
namespace RevisedReturn.ReturnForms
{
}
// Hooks whose jobs join with their own issues (error-list navigation, deductee search).
namespace RevisedReturn { public partial class MainPage { void LVErrorList_DoubleClick(object sender, System.EventArgs e) { } } }
