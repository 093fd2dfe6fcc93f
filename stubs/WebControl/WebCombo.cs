// Stand-in for the maker's WebControl library (not served): WebCombo, the drop-down of the editors.
// Callers use only what ComboBox has (DataSource, DisplayMember, ValueMember, SelectedValue, ...).
using System.Windows.Forms;

namespace WebControl
{
    public class WebCombo : ComboBox
    {
    }
}
