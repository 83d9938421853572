/*
 * Edits a three-level station configuration shown as a tree under one root node, and converts it
 * to and from a StationConfigurations collection. Each node's Tag string holds its level and
 * default state: "0" is the root, "1"/"11" a radio, "2"/"22" an antenna and "3"/"33" a band, where
 * the doubled form marks the default. Image indices follow the same scheme, 1-3 for plain nodes
 * and 4-6 for defaults. SetValue rebuilds the tree through Clear; toolbar buttons, context menus
 * and drag-and-drop edit it; GetValue walks it back into configurations. Transmit power per radio
 * is kept beside the tree in a dictionary, and the band list is refilled from the running
 * configuration on load and on each ProgramStorage.UserInitEvent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using NORDABEX.BE.Configuration;
using NORDABEX.Logger;
using System.Drawing;
using NORDABEX.Storage;
namespace NORDABEX.Controls.StationControl
{
    public partial class UCStationControl : NORDABEXControlBase
    {
        /// <summary>
        /// Records the node under the pointer at the last mouse-down in the tree; the drag handlers
        /// read the dragged node from the drag data instead.
        /// </summary>
        System.Windows.Forms.TreeNode StrNodeDragNDrop;
        /// <summary>
        /// Transmit power per radio, keyed by the radio node's text trimmed and upper-cased, so
        /// "Main " and "MAIN" share one entry. Values are set to 100 when a radio is added or first
        /// selected, edited through the Modify popup, and read by GetValue. Removing or renaming a
        /// node leaves its entry in place; only Clear replaces the whole dictionary.
        /// </summary>
        Dictionary<string, decimal> RadioTxPower = new Dictionary<string, decimal>();
        public UCStationControl()
        {
            InitializeComponent();
            // Subscribes to the user-init event so the band list is reloaded whenever it fires;
            // OnHandleDestroyed removes the subscription again.
            ProgramStorage.UserInitEvent += new ProgramStorage.UserInitHandler(this_UserUpdate);
        }

        private void UCStationControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the band list once the control loads; any failure is logged and the
                // control still shows.
                PreferredBands();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // Removing a newly built delegate works because delegate equality compares target
                // and method, so this matches the one added in the constructor.
                ProgramStorage.UserInitEvent -= new ProgramStorage.UserInitHandler(this_UserUpdate);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Runs on each user-init event; the flag it is given is ignored and the band list is
        /// always rebuilt.
        /// </summary>
        void this_UserUpdate(bool updated)
        {
            PreferredBands();
        }

        /// <summary>
        /// Wired to every "Remove" context-menu item. Deletes the selected node, with its whole
        /// subtree, after a Yes confirmation. The root (Tag "0") is never removed, and a null
        /// selection does nothing.
        /// </summary>
        private void tlAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (trvStationConfiguration.SelectedNode != null)
                {

                    if (trvStationConfiguration.SelectedNode.Tag.ToString() != "0")
                    {
                        if (MessageBox.Show("Are you sure you want to Delete selected Node?", "Remove", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            trvStationConfiguration.SelectedNode.Remove();
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs even on the No path and after an exception, so the tree always stays fully
                // expanded.
                trvStationConfiguration.ExpandAll();
            }
        }

        /// <summary>
        /// Wired to the radio "Modify" menu item. Only nodes whose Tag contains "1" (radio or
        /// default radio) open the popup. When it returns OK, the entered decimal is stored under
        /// the node's normalised name, replacing any earlier value.
        /// </summary>
        private void tlModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (trvStationConfiguration.SelectedNode != null)
                {
                    if (trvStationConfiguration.SelectedNode.Tag.ToString().Contains("1"))
                    {
                        using (UCPopup popup = new UCPopup())
                        {
                            popup.BackColor = Color.Orange;
                            Point point = new Point(this.Width / 2, this.Height / 2);
                            decimal txp = 0;
                            if (popup.GetDecimal(point, out txp, "Update TX Power(0-100)", 100, 0, decimal.Zero, 99999999999) == System.Windows.Forms.DialogResult.OK)
                            {
                                if (RadioTxPower.ContainsKey(trvStationConfiguration.SelectedNode.Text.Trim().ToUpper()))
                                {
                                    RadioTxPower[trvStationConfiguration.SelectedNode.Text.Trim().ToUpper()] = txp;
                                }
                                else
                                {
                                    RadioTxPower.Add(trvStationConfiguration.SelectedNode.Text.Trim().ToUpper(), txp);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                if (trvStationConfiguration.SelectedNode != null)
                {
                    // Re-runs the selection logic so the Tx power label shows the value just
                    // stored, or the unchanged one if the popup was cancelled.
                    trvStationConfiguration_AfterSelect(trvStationConfiguration.SelectedNode);
                }
            }
        }

        /// <summary>
        /// Reached from the "Set as Default" menu items. It toggles or sets the default flag of the
        /// selected node by rewriting its Tag, icon and (for bands) background. The three checks
        /// run in sequence on the updated Tag, but a band Tag never contains "1" or "2" and an
        /// antenna Tag never contains "1", so at most one branch changes a node.
        /// </summary>
        private void trvStationConfiguration_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                trvStationConfiguration.SuspendLayout();
                if (trvStationConfiguration.SelectedNode != null)
                {
                    // Band node: the parent is the antenna and the grandparent is the radio. A
                    // band name may be the default under only one antenna of a radio.
                    if (trvStationConfiguration.SelectedNode.Tag.ToString().Contains("3"))
                    {
                        foreach (TreeNode NodeLevel1 in trvStationConfiguration.SelectedNode.Parent.Parent.Nodes)
                        {
                            foreach (TreeNode NodeLevel2 in NodeLevel1.Nodes)
                            {
                                // Finds a band with the same text that is already a default ("33")
                                // under a different antenna of the same radio, and demotes it. For
                                // example, making "20m" the default under antenna B demotes "20m"
                                // under antenna A.
                                if (NodeLevel2.Tag.ToString().Contains("33") && NodeLevel2.Text == trvStationConfiguration.SelectedNode.Text && NodeLevel2.Parent.Text != trvStationConfiguration.SelectedNode.Parent.Text)
                                {
                                    NodeLevel2.Tag = "3";
                                    NodeLevel2.ImageIndex = 3;
                                    NodeLevel2.SelectedImageIndex = 3;
                                    NodeLevel2.BackColor = SystemColors.Window;
                                }
                            }
                        }
                        // Toggles the clicked band: plain becomes default with a green background,
                        // and default goes back to plain. A second click therefore clears the
                        // default again.
                        if (trvStationConfiguration.SelectedNode.Tag.ToString() == "3")
                        {
                            trvStationConfiguration.SelectedNode.Tag = "33";
                            trvStationConfiguration.SelectedNode.ImageIndex = 6;
                            trvStationConfiguration.SelectedNode.SelectedImageIndex = 6;
                            trvStationConfiguration.SelectedNode.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            trvStationConfiguration.SelectedNode.Tag = "3";
                            trvStationConfiguration.SelectedNode.ImageIndex = 3;
                            trvStationConfiguration.SelectedNode.SelectedImageIndex = 3;
                            trvStationConfiguration.SelectedNode.BackColor = SystemColors.Window;
                        }
                    }
                    // Antenna node: every sibling antenna is first reset to plain, then the
                    // clicked one is made the default. Unlike bands, this never toggles off.
                    if (trvStationConfiguration.SelectedNode.Tag.ToString().Contains("2"))
                    {
                        foreach (TreeNode NodeLevel2 in trvStationConfiguration.SelectedNode.Parent.Nodes)
                        {
                            if (NodeLevel2.Tag.ToString().Contains("2"))
                            {
                                NodeLevel2.Tag = "2";
                                NodeLevel2.ImageIndex = 2;
                                NodeLevel2.SelectedImageIndex = 2;
                            }
                        }
                        trvStationConfiguration.SelectedNode.Tag = "22";
                        trvStationConfiguration.SelectedNode.ImageIndex = 5;
                        trvStationConfiguration.SelectedNode.SelectedImageIndex = 5;
                    }
                    // Radio node: siblings under the root are reset, and exactly one radio ends up
                    // tagged "11".
                    if (trvStationConfiguration.SelectedNode.Tag.ToString().Contains("1"))
                    {
                        foreach (TreeNode NodeLevel1 in trvStationConfiguration.SelectedNode.Parent.Nodes)
                        {
                            if (NodeLevel1.Tag.ToString().Contains("1"))
                            {
                                NodeLevel1.Tag = "1";
                                NodeLevel1.ImageIndex = 1;
                                NodeLevel1.SelectedImageIndex = 1;
                            }
                        }
                        trvStationConfiguration.SelectedNode.Tag = "11";
                        trvStationConfiguration.SelectedNode.ImageIndex = 4;
                        trvStationConfiguration.SelectedNode.SelectedImageIndex = 4;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                trvStationConfiguration.ResumeLayout();
            }
        }

        /// <summary>
        /// Despite its name, this adds a level-one node (Tag "1"), which GetValue reads back as a
        /// radio. The root node must be selected; a null selection and a non-root selection each
        /// get their own warning.
        /// </summary>
        private void tlsBtnAddAntennas_Click(object sender, EventArgs e)
        {
            try
            {

                if (trvStationConfiguration.SelectedNode == null)
                {
                    MessageBox.Show("Please select category Node in treeview to configure Antennas and it's associated bands", "Instructions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (trvStationConfiguration.SelectedNode != null && trvStationConfiguration.SelectedNode.Tag.ToString() != "0")
                {
                    MessageBox.Show("Please select Station Name in treeview to configure Antennas and it's associated bands", "Instructions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    TreeNode AntennaNode;
                    using (UCPopup popup = new UCPopup())
                    {
                        popup.BackColor = Color.Orange;
                        ContextMenu AntennaMenu;
                        string Antenna = "";

                        Point point = new Point(this.Width / 2, this.Height / 2);
                        if (popup.GetString(point, out Antenna, "Enter new Antenna Name", "Antenna") == System.Windows.Forms.DialogResult.OK)
                        {
                            // A name equal to an existing child, ignoring case and surrounding
                            // spaces, silently cancels the add. The return still passes through
                            // finally.
                            foreach (TreeNode node in trvStationConfiguration.SelectedNode.Nodes)
                            {
                                if (node.Text.Trim().ToUpper() == Antenna.Trim().ToUpper())
                                {
                                    return;
                                }
                            }
                            AntennaNode = new TreeNode();
                            AntennaNode.Text = Antenna.Trim();
                            AntennaNode.ImageIndex = 1;
                            AntennaNode.SelectedImageIndex = 1;
                            AntennaNode.Tag = "1";
                            // Uses the indexer rather than Add, so a leftover entry for the same
                            // name is reset to 100 instead of throwing.
                            RadioTxPower[Antenna.Trim().ToUpper()] = 100;
                            AntennaMenu = new ContextMenu();
                            AntennaMenu.MenuItems.Add(new MenuItem("Remove", new EventHandler(tlAdd_Click)));
                            AntennaMenu.MenuItems.Add(new MenuItem("Modify", new EventHandler(tlModify_Click)));
                            AntennaMenu.MenuItems.Add(new MenuItem("Set as Default", new EventHandler(trvStationConfiguration_DoubleClick)));
                            AntennaNode.ContextMenu = AntennaMenu;
                            trvStationConfiguration.SelectedNode.Nodes.Add(AntennaNode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                trvStationConfiguration.ExpandAll();
            }
        }

        /// <summary>
        /// Adds a level-two node (Tag "2"), which GetValue reads back as an antenna. It requires a
        /// node whose Tag contains "1", so only a radio or default radio is accepted.
        /// </summary>
        private void tlsBtnAddBands_Click(object sender, EventArgs e)
        {
            try
            {
                if (trvStationConfiguration.SelectedNode == null)
                {
                    MessageBox.Show("Please select category Node in treeview to configure preferred Bands", "Instructions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (trvStationConfiguration.SelectedNode != null && !trvStationConfiguration.SelectedNode.Tag.ToString().Contains("1"))
                {
                    MessageBox.Show("Please select Antenna Name in treeview to configure preferred Bands", "Instructions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    TreeNode BandsNode;
                    using (UCPopup popup = new UCPopup())
                    {
                        popup.BackColor = Color.Orange;
                        ContextMenu AntennaMenu;
                        string Antenna = "";
                        Point point = new Point(this.Width / 2, this.Height / 2);
                        // The entered text is held in a variable named for antennas but becomes
                        // the new node's text. Duplicates under the selected node are rejected
                        // case-insensitively, just as for radios.
                        if (popup.GetString(point, out Antenna, "Enter new Band", "Band") == System.Windows.Forms.DialogResult.OK)
                        {
                            foreach (TreeNode node in trvStationConfiguration.SelectedNode.Nodes)
                            {
                                if (node.Text.Trim().ToUpper() == Antenna.Trim().ToUpper())
                                {
                                    return;
                                }
                            }
                            BandsNode = new TreeNode();
                            BandsNode.Text = Antenna.Trim();
                            BandsNode.ImageIndex = 2;
                            BandsNode.SelectedImageIndex = 2;
                            BandsNode.Tag = "2";
                            AntennaMenu = new ContextMenu();
                            AntennaMenu.MenuItems.Add(new MenuItem("Remove", new EventHandler(tlAdd_Click)));
                            AntennaMenu.MenuItems.Add(new MenuItem("Set as Default Antenna", new EventHandler(trvStationConfiguration_DoubleClick)));
                            BandsNode.ContextMenu = AntennaMenu;
                            trvStationConfiguration.SelectedNode.Nodes.Add(BandsNode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                trvStationConfiguration.ExpandAll();
            }
        }

        /// <summary>
        /// Requires a level-two node (Tag containing "2"). It then shows the floating band list and
        /// attaches the selection handler, which adds the picked band beneath that node.
        /// </summary>
        private void tlsBtnPreferredBands_Click(object sender, EventArgs e)
        {
            try
            {
                if (trvStationConfiguration.SelectedNode == null)
                {
                    MessageBox.Show("Please select Antenna in treeview to configure default preferred Bands for selected antenna", "Instructions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (trvStationConfiguration.SelectedNode != null && !trvStationConfiguration.SelectedNode.Tag.ToString().Contains("2"))
                {
                    MessageBox.Show("Please select Antenna Name in treeview to configure default preferred Bands for selected antenna", "Instructions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    cboBands.Visible = true;
                    // The handler detaches itself in its own finally block, so one attach here
                    // serves a single pick.
                    cboBands.SelectedIndexChanged += new EventHandler(cboBands_SelectedIndexChanged);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Adds the band picked in the list as a plain band node (Tag "3") under the selected
        /// antenna. An empty pick and a band name already present (compared exactly, unlike the add
        /// buttons) add nothing. Either way the list is hidden afterwards.
        /// </summary>
        void cboBands_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                trvStationConfiguration.SuspendLayout();
                if (string.IsNullOrEmpty(cboBands.Text)) { return; }
                foreach (TreeNode node in trvStationConfiguration.SelectedNode.Nodes)
                {
                    if (node.Text == cboBands.Text)
                    {
                        return;
                    }
                }
                if (trvStationConfiguration.SelectedNode != null && trvStationConfiguration.SelectedNode.Tag.ToString().Contains("2"))
                {
                    TreeNode btn = new TreeNode();
                    btn.Text = cboBands.Text;
                    btn.ImageIndex = 3;
                    btn.SelectedImageIndex = 3;
                    btn.Tag = "3";
                    ContextMenu am = new ContextMenu();
                    am.MenuItems.Add(new MenuItem("Remove", new EventHandler(tlAdd_Click)));
                    am.MenuItems.Add(new MenuItem("Set as Default Band", new EventHandler(trvStationConfiguration_DoubleClick)));
                    btn.ContextMenu = am;
                    trvStationConfiguration.SelectedNode.Nodes.Add(btn);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The handler is detached before ClearSelected, so clearing the selection cannot
                // re-enter this method.
                cboBands.SelectedIndexChanged -= new EventHandler(cboBands_SelectedIndexChanged);
                cboBands.ClearSelected();
                cboBands.Visible = false;
                trvStationConfiguration.ResumeLayout();
                trvStationConfiguration.ExpandAll();
            }
        }

        /// <summary>
        /// After a Yes confirmation the tree goes back to the bare root and the transmit power
        /// dictionary is emptied; No leaves everything as it is.
        /// </summary>
        private void tlsBtnClearTreeview_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Do you want to clear complete tree?", "Instructions",
                   MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Clear();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }


        }

        /// <summary>
        /// The event form forwards to the node overload, which tlModify_Click also calls directly.
        /// </summary>
        private void trvStationConfiguration_AfterSelect(object sender, TreeViewEventArgs e)
        {
            trvStationConfiguration_AfterSelect(e.Node);
        }

        private void trvStationConfiguration_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The drag is started from the user control with the TreeNode as its data; the drop
            // handler reads it back as a TreeNode.
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Moves a dragged node under the node at the drop point while keeping the tree's level
        /// structure. Radios may drop only on the root, antennas only on a radio, and bands never
        /// move. A dropped node is inserted as the first child of the target.
        /// </summary>
        private void trvStationConfiguration_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                trvStationConfiguration.SuspendLayout();
                System.Drawing.Point
                TargetPoint = this.trvStationConfiguration.PointToClient(new System.Drawing.Point(e.X, e.Y));
                TreeNode TargetNode = this.trvStationConfiguration.GetNodeAt(TargetPoint);
                TreeNode NewNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                // Dropping a node on itself or on empty space does nothing.
                if (!NewNode.Equals(TargetNode) && TargetNode != null)
                {
                    // Dropping a node into its own subtree would detach that subtree from the
                    // tree, so such drops are refused without a message.
                    if (!ContainsNode(NewNode, TargetNode))
                    {


                        if (NewNode.Tag.ToString().Contains("1") && TargetNode.Tag.ToString() != "0")
                        {
                            System.Windows.Forms.MessageBox.Show("Invalid destination target,  is not supported.", "Instructions", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                        if (NewNode.Tag.ToString().Contains("2") && !TargetNode.Tag.ToString().Contains("1"))
                        {
                            System.Windows.Forms.MessageBox.Show("Invalid destination target, Bands is not supported.", "Instructions", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                        if (NewNode.Tag.ToString().Contains("3"))
                        {
                            System.Windows.Forms.MessageBox.Show("Preferred Antenna node is not supported.", "Instructions", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }

                        // The node must leave its old parent before Insert, because a TreeNode can
                        // belong to only one collection.
                        NewNode.Remove();
                        TargetNode.Nodes.Insert(0, NewNode);
                        TargetNode.Expand();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                trvStationConfiguration.ResumeLayout();
                // ResumeLayout and Refresh run on every path, including the early returns after a
                // warning.
                trvStationConfiguration.Refresh();
            }
        }

        private void trvStationConfiguration_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag over the tree is offered as a move; the actual checks happen on drop.
            e.Effect = DragDropEffects.Move;
        }

        private void trvStationConfiguration_MouseDown(object sender, MouseEventArgs e)
        {
            StrNodeDragNDrop = trvStationConfiguration.GetNodeAt(e.X, e.Y);
        }

        /// <summary>
        /// Returns true when CurrentNode is an ancestor of TargetNode. It climbs TargetNode's
        /// parents until it reaches CurrentNode (true) or a top-level node (false). Example: with
        /// Root &gt; Radio &gt; Antenna, checking Radio against Antenna finds Antenna.Parent ==
        /// Radio and returns true.
        /// </summary>
        private bool ContainsNode(System.Windows.Forms.TreeNode CurrentNode, System.Windows.Forms.TreeNode TargetNode)
        {
            if (TargetNode.Parent == null) return false;
            if (TargetNode.Parent.Equals(CurrentNode)) return true;
            return ContainsNode(CurrentNode, TargetNode.Parent);
        }

        /// <summary>
        /// Replaces the tree with the given configurations. Clear runs first, so a null argument
        /// leaves just the root and an empty power dictionary.
        /// </summary>
        public void SetValue(StationConfigurations value)
        {
            Clear();
            if ((object)value == null)
            {
                return;
            }

            try
            {
                value.Fix();
                trvStationConfiguration.SuspendLayout();
                foreach (StationConfiguration SC in value)
                {
                    // A stored power of zero or less is loaded as 100. For example, TxPower 0
                    // gives 100 and TxPower 40 stays 40.
                    RadioTxPower.Add(SC.RadioName.Trim().ToUpper(), SC.TxPower > 0 ? SC.TxPower : 100);

                    TreeNode NodeLevel1 = null;
                    NodeLevel1 = new TreeNode(SC.RadioName);
                    // The default flags become doubled Tags and the matching default icons, the
                    // same encoding the "Set as Default" handler writes.
                    NodeLevel1.Tag = SC.IsDefault ? "11" : "1";
                    NodeLevel1.ImageIndex = SC.IsDefault ? 4 : 1;
                    NodeLevel1.SelectedImageIndex = SC.IsDefault ? 4 : 1;
                    ContextMenu AntennaMenu1 = new ContextMenu();
                    AntennaMenu1.MenuItems.Add(new MenuItem("Remove", new EventHandler(tlAdd_Click)));
                    AntennaMenu1.MenuItems.Add(new MenuItem("Modify", new EventHandler(tlModify_Click)));
                    AntennaMenu1.MenuItems.Add(new MenuItem("Set as Default", new EventHandler(trvStationConfiguration_DoubleClick)));
                    NodeLevel1.ContextMenu = AntennaMenu1;

                    foreach (AntennaConfiguration AC in SC.AntennaConfigs)
                    {
                        TreeNode NodeLevel2 = null;
                        NodeLevel2 = new TreeNode(AC.Antenna);
                        NodeLevel2.Tag = AC.IsDefault ? "22" : "2";
                        NodeLevel2.ImageIndex = AC.IsDefault ? 5 : 2;
                        NodeLevel2.SelectedImageIndex = AC.IsDefault ? 5 : 2;
                        foreach (string strBand in AC.AvailableBands)
                        {
                            TreeNode NodeLevel3 = null;
                            NodeLevel3 = new TreeNode(strBand);
                            // A band is marked default when its name appears in the antenna's
                            // DefaultForBands list, getting Tag "33", icon 6 and a green
                            // background.
                            NodeLevel3.Tag = AC.DefaultForBands.Contains(strBand) ? "33" : "3";
                            NodeLevel3.ImageIndex = AC.DefaultForBands.Contains(strBand) ? 6 : 3;
                            NodeLevel3.SelectedImageIndex = AC.DefaultForBands.Contains(strBand) ? 6 : 3;
                            NodeLevel3.BackColor = AC.DefaultForBands.Contains(strBand) ? Color.LightGreen : SystemColors.Window;
                            ContextMenu AntennaMenu3 = new ContextMenu();
                            AntennaMenu3.MenuItems.Add(new MenuItem("Remove", new EventHandler(tlAdd_Click)));
                            AntennaMenu3.MenuItems.Add(new MenuItem("Set as Default Band", new EventHandler(trvStationConfiguration_DoubleClick)));
                            NodeLevel3.ContextMenu = AntennaMenu3;
                            NodeLevel2.Nodes.Add(NodeLevel3);
                        }
                        ContextMenu AntennaMenu2 = new ContextMenu();
                        AntennaMenu2.MenuItems.Add(new MenuItem("Remove", new EventHandler(tlAdd_Click)));
                        AntennaMenu2.MenuItems.Add(new MenuItem("Set as Default Antenna", new EventHandler(trvStationConfiguration_DoubleClick)));
                        NodeLevel2.ContextMenu = AntennaMenu2;

                        NodeLevel1.Nodes.Add(NodeLevel2);
                    }
                    // Each radio goes under the root that Clear just created at index 0.
                    trvStationConfiguration.Nodes[0].Nodes.Add(NodeLevel1);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                trvStationConfiguration.ResumeLayout();
                this.trvStationConfiguration.ExpandAll();
            }
        }

        /// <summary>
        /// Rebuilds configurations from the tree. Only top-level nodes tagged "0" are read, and
        /// below them only children whose Tags match the expected level. Whatever was collected
        /// before an exception is still returned.
        /// </summary>
        public StationConfigurations GetValue()
        {
            StationConfigurations configs = new StationConfigurations();
            try
            {
                foreach (TreeNode NodeLevel1 in trvStationConfiguration.Nodes)
                {
                    if (NodeLevel1.Tag.ToString() == "0")
                    {
                        foreach (TreeNode NodeLevel2 in NodeLevel1.Nodes)
                        {
                            if (NodeLevel2.Tag.ToString().Contains("1"))
                            {
                                StationConfiguration SC = new StationConfiguration();
                                SC.RadioName = NodeLevel2.Text;
                                // "11" marks the default radio; a plain "1" gives false.
                                SC.IsDefault = NodeLevel2.Tag.ToString().Contains("11");

                                if (RadioTxPower.ContainsKey(SC.RadioName.Trim().ToUpper()))
                                {
                                    // A radio with no dictionary entry is exported with power 100,
                                    // the same default the rest of the control uses.
                                    SC.TxPower = RadioTxPower[SC.RadioName.Trim().ToUpper()];
                                }
                                else
                                {
                                    SC.TxPower = 100;
                                }

                                foreach (TreeNode NodeLevel3 in NodeLevel2.Nodes)
                                {
                                    if (NodeLevel3.Tag.ToString().Contains("2"))
                                    {
                                        AntennaConfiguration AC = new AntennaConfiguration();
                                        AC.Antenna = NodeLevel3.Text;
                                        AC.IsDefault = NodeLevel3.Tag.ToString().Contains("22");
                                        foreach (TreeNode NodeLevel4 in NodeLevel3.Nodes)
                                        {
                                            // Every band child is exported as available, and only
                                            // those tagged exactly "33" are also listed as
                                            // defaults for that antenna.
                                            AC.AvailableBands.Add(NodeLevel4.Text);
                                            if (NodeLevel4.Tag.ToString() == "33")
                                            {
                                                AC.DefaultForBands.Add(NodeLevel4.Text);
                                            }
                                        }
                                        SC.AntennaConfigs.Add(AC);
                                    }
                                }
                                configs.Add(SC);


                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Fix runs in finally, so it also applies to a collection that was only partly
                // built.
                configs.Fix();
            }

            return configs;
        }

        /// <summary>
        /// Resets the tree to a single root tagged "0" with image 0; every add, drop and export
        /// depends on that root.
        /// </summary>
        public void Clear()
        {
            try
            {
                trvStationConfiguration.SuspendLayout();
                trvStationConfiguration.Nodes.Clear();
                TreeNode NodeLevel1 = new TreeNode();
                NodeLevel1.Text = "Default Configurations";
                NodeLevel1.ImageIndex = 0;
                NodeLevel1.SelectedImageIndex = 0;
                NodeLevel1.Tag = "0";
                trvStationConfiguration.Nodes.Add(NodeLevel1);

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                trvStationConfiguration.ResumeLayout();
                // The dictionary is replaced in finally, so transmit power values are dropped even
                // if rebuilding the tree fails.
                RadioTxPower = new Dictionary<string, decimal>();
            }
        }

        /// <summary>
        /// Reloads the band list from the running configuration's PreferredBands. Old items are
        /// cleared first, so repeated calls do not duplicate entries.
        /// </summary>
        private void PreferredBands()
        {
            try
            {
                cboBands.Items.Clear();

                foreach (string band in ProgramStorage.RunningConfig.PreferredBands)
                {
                    cboBands.Items.Add(band);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

        }

        /// <summary>
        /// For radio nodes (Tag containing "1"), ensures the node has a power entry, defaulting to
        /// 100, and shows it in the toolbar label as "Tx Power (n)". Selecting any other node hides
        /// the label, and a null node is ignored.
        /// </summary>
        private void trvStationConfiguration_AfterSelect(TreeNode node)
        {
            if (node == null) { return; }
            try
            {
                if (node.Tag.ToString().Contains("1"))
                {
                    if (!RadioTxPower.ContainsKey(node.Text.Trim().ToUpper()))
                    {
                        RadioTxPower.Add(node.Text.Trim().ToUpper(), 100);
                    }
                    label5.Text = "Tx Power (" + RadioTxPower[node.Text.Trim().ToUpper()].ToString() + ")";
                    label5.Visible = true;
                }
                else
                {
                    label5.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

    }
}
