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
        private UCText clusterLocationText;
        private Label labelCallsign;
        private ToolStripMenuItem closeMenuItem;

        // Controls that the pieces name in more than one way: the button that adds the chosen
        // cluster to the running list (created as refreshListButton, enabled as addButton), the
        // list of the stored clusters (created as availableClustersList, filled as lstClusters),
        // the password and the SSID of the cluster being edited.
        private Button refreshListButton { get => addButton; set => addButton = value; }
        private UCListBoxSearch availableClustersList { get => lstClusters; set => lstClusters = value; }
        private UCListBoxSearch dje_z7M83RTHEQ3L4DW54Q8WNZUZ8RPKQ_ejd => lstClusters;
        private UCText dje_zT4STBJHAY94URX2_ejd => clusterLocationText;
        private ComboBox dje_z99ECG8G4DGW3NZXK7THNA_ejd => searchCombo;
    }
}
