using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.AW
{
    // Fields of the controls that FormCustomReportManager.InitializeComponent creates; no other piece declares them.
    partial class FormCustomReportManager
    {
        private ToolStripSeparator toolStripSeparator;
        private Button defaultFieldsButton;
        private CheckBox allScopesCheck;
        private Button checkAllButton;
    }
}
