using System;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Storage;

namespace NORDABEX.Controls
{
    /// <summary>
    /// Edits the cluster alert rules: the list (checked = enabled), the selected rule's fields, add and
    /// remove. It works on a copy of the running configuration's alerts; Alerts hands the edited copy back.
    /// </summary>
    public class UCAlertConfiguration : NORDABEXControlBase
    {
        private readonly CheckedListBox alertList = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false, Name = "alertList" };
        private readonly PropertyGrid alertGrid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, Name = "alertGrid" };
        private readonly Button addButton = new Button { Text = "+", AutoSize = true, Name = "addButton" };
        private readonly Button removeButton = new Button { Text = "-", AutoSize = true, Name = "removeButton" };

        public UCAlertConfiguration()
        {
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 200 };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { addButton, removeButton });
            split.Panel1.Controls.Add(alertList);
            split.Panel1.Controls.Add(buttons);
            split.Panel2.Controls.Add(alertGrid);
            Controls.Add(split);
            Name = "UCAlertConfiguration";
            Size = new System.Drawing.Size(600, 350);

            alertList.SelectedIndexChanged += (s, e) => alertGrid.SelectedObject = alertList.SelectedItem;
            alertList.ItemCheck += (s, e) => ((ClusterAlert)alertList.Items[e.Index]).Enabled = e.NewValue == CheckState.Checked;
            alertGrid.PropertyValueChanged += (s, e) => RefreshAlerts(true);
            addButton.Click += (s, e) =>
            {
                Alerts.Add(new ClusterAlert { Name = "Alert " + (Alerts.Count + 1), Enabled = true });
                RefreshAlerts(true);
                alertList.SelectedIndex = alertList.Items.Count - 1;
            };
            removeButton.Click += (s, e) =>
            {
                if (alertList.SelectedItem is ClusterAlert alert)
                {
                    Alerts.Remove(alert);
                    RefreshAlerts(true);
                }
            };
        }

        /// <summary>The alert rules as edited here.</summary>
        public ClusterAlerts Alerts { get; private set; } = new ClusterAlerts();

        /// <summary>
        /// Shows the alert rules again. With keepEdits the rules edited here are shown again;
        /// without, a fresh copy of the running configuration's rules is taken.
        /// </summary>
        public void RefreshAlerts(bool keepEdits)
        {
            if (!keepEdits)
                Alerts = (ClusterAlerts)(ProgramStorage.RunningConfig?.Alerts ?? new ClusterAlerts()).Clone();
            int selected = alertList.SelectedIndex;
            alertList.BeginUpdate();
            alertList.Items.Clear();
            foreach (ClusterAlert alert in Alerts)
                alertList.Items.Add(alert, alert.Enabled);
            alertList.EndUpdate();
            if (keepEdits && selected >= 0 && selected < alertList.Items.Count)
                alertList.SelectedIndex = selected;
            else
                alertGrid.SelectedObject = null;
        }
    }
}
