using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Controls;

namespace NORDABEX.Cluster
{
    // Fields of the controls that FormClusterManagement.InitializeComponent creates; no other piece declares them.
    partial class FormClusterManagement
    {
        private TabPage tabPageCommands;
        private Button reservedButton;
        private Button runButton;
        private Button refreshListButton;
        private UCText clusterLocationText;
        private Label labelCallsign;
        private UCListBoxSearch availableClustersList;
        private ToolStripMenuItem closeMenuItem;
    }
}
