/*
 * Keeps a user-edited tree of frequency reminders with one root node, group nodes under it, and
 * frequency or callsign entries inside groups, each entry carrying its frequency in the node's
 * Tag. Node kind is told apart by Tag alone: RootNodeText marks the root, the string "-1" marks a
 * group, and any other tag is an entry, so the add buttons and drag and drop only place children
 * under the root or a group. On Load the tree is rebuilt from an XML file, and when the window
 * handle is destroyed it is written back; both directions go through the xdoc field and recursive
 * walks that map each TreeNode to one element with text, tag and image attributes. Double-clicking
 * an entry tunes the radio through CatManagementHub, while right-click renaming and drag and drop
 * let the user edit and rearrange nodes.
 */
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace NORDABEX.Controls.UtilityControl
{
    public partial class UCMemoryReminder : NORDABEXControlBase
    {
        #region Private Variable Declaration
        /// <summary>
        /// Shared by the load and save paths; LoadToXml creates its elements through this document,
        /// so LoadToXmlFile must assign a new one before the walk starts.
        /// </summary>
        XmlDocument xdoc;
        /// <summary>
        /// Node under the pointer at the last mouse press, set by tvwMemory_MouseDown;
        /// tvwMemory_MouseUp uses it as the node to rename on right-click, not for dragging.
        /// </summary>
        TreeNode dragnode;
        #endregion

        #region Override Method Implementation
        /// <summary>
        /// The tree reaches the file only here, when the control's window goes away, so edits made
        /// since Load are kept only if this save succeeds.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Save memory elements to xml file to restore them in next startup
            try
            {
                string fileName = FwFile.ComposeFilename(Defines.MemorysFilename, ActionEnum.Save, true, Constants.Log4OM2UserFolder);
                // LoadToXmlFile writes the tree to fileName and catches its own errors, logging
                // them and resetting the tree, so the catch below sees only failures from
                // ComposeFilename.
                LoadToXmlFile(tvwMemory, fileName);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

        }
        #endregion

        #region Constructor & Destructor
        public UCMemoryReminder()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Method Implementation
        private void UCMemoryReminder_Load(object sender, EventArgs e)
        {
            try
            {
                // Load memory elements
                string fileName = FwFile.ComposeFilename(Defines.MemorysFilename, ActionEnum.Load, true, Constants.Log4OM2UserFolder);
                // A missing, unreadable or empty file leaves the tree holding only the root node
                // built by InitTreeView.
                GetFromXmlFile(fileName, tvwMemory);

                // Create Context Menu and add it
                ContextMenu mnu = new ContextMenu();
                mnu.MenuItems.Add(new MenuItem(Local.Strings.MnuItemDeleteNode, new System.EventHandler(ContextMenuDeleteNote_Click)));
                mnu.MenuItems.Add(new MenuItem(Local.Strings.MnuItemSetFrequency, new System.EventHandler(ContextMenuSetFrequencyNote_Click)));
                // Both menu items act on tvwMemory.SelectedNode rather than on the node under the
                // pointer.
                tvwMemory.ContextMenu = mnu;

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Only entry nodes qualify: the root and groups are filtered out by Tag, and the Tag must
        /// parse as a decimal, which works both for decimal tags set by the add buttons and for
        /// string tags restored from XML.
        /// </summary>
        private void ContextMenuSetFrequencyNote_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvwMemory.SelectedNode != null)
                {
                    if ((tvwMemory.SelectedNode.Tag.ToString() != "-1") && (tvwMemory.SelectedNode.Tag.ToString() != Local.Strings.RootNodeText))
                    {
                        if (decimal.TryParse(tvwMemory.SelectedNode.Tag.ToString(), out decimal freq))
                        {
                            // 1.1 Show popup
                            using (UCPopup popup = new UCPopup())
                            {
                                popup.BackColor = Color.Orange;
                                Point pt = new Point(this.Width / 2, this.Height / 2);
                                // The popup opens preset to the stored frequency; if the user
                                // cancels, neither Tag nor text changes.
                                if (popup.GetFrequency(pt, out decimal outFreq, "Set alarm frequency", freq) == DialogResult.OK)
                                {
                                    tvwMemory.SelectedNode.Tag = outFreq;
                                    // Keeps the name part and appends the new frequency; for a
                                    // label "W1AW | 14.074 MHz" the '|' is at index 5, so
                                    // Substring(0, 4) gives "W1AW", then " | ", the formatted
                                    // frequency and " MHz" are added.
                                    tvwMemory.SelectedNode.Text = tvwMemory.SelectedNode.Text.Substring(0, tvwMemory.SelectedNode.Text.IndexOf('|') - 1).Trim() 
                                        + " | " + string.Format(Local.Strings.freqfmtstring, outFreq) + " MHz";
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

        }

        private void ContextMenuDeleteNote_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvwMemory.SelectedNode != null)
                {
                    // This test passes for groups and for any tag other than RootNodeText, so
                    // entries and groups can be deleted but the root cannot; removing a group
                    // removes all nodes beneath it.
                    if ((tvwMemory.SelectedNode.Tag.ToString() == "-1") || (tvwMemory.SelectedNode.Tag.ToString() != Local.Strings.RootNodeText))
                    {
                        if (MessageBox.Show(Local.Strings.DelReminderQuestion, Local.Strings.MnuItemDeleteNode, MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;

                        tvwMemory.SelectedNode.Remove();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs even when the user answers No or an error is logged; the designer turns
                // ShowPlusMinus off, so the tree offers no expand buttons and relies on ExpandAll
                // to show every level.
                tvwMemory.ExpandAll();
            }
        }

        /// <summary>
        /// Adds a new group node under the selected root or group, so groups can nest inside
        /// groups.
        /// </summary>
        private void tsbAddEntry_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvwMemory.SelectedNode == null)
                {
                    MessageBox.Show(Local.Strings.AddReminderFailed, Local.Strings.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (tvwMemory.SelectedNode != null)
                {
                    // Entries cannot hold children: a selected node whose Tag is neither "-1" nor
                    // RootNodeText is refused with a warning.
                    if ((tvwMemory.SelectedNode.Tag.ToString() != "-1") && (tvwMemory.SelectedNode.Tag.ToString() != Local.Strings.RootNodeText))
                    {
                        MessageBox.Show(Local.Strings.AddReminderFailed1, Local.Strings.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        using (UCPopup popup = new UCPopup())
                        {
                            popup.BackColor = Color.Orange;
                            Point pt = new Point(this.Width / 2, this.Height / 2);
                            if (popup.GetString(pt, out string freqName, Local.Strings.NewRef, "") == DialogResult.OK)
                            {
                                // Tag "-1" is what marks this node as a group in every later
                                // check; image 1 is the folder image from imageList1.
                                TreeNode node = new TreeNode
                                {
                                    Text = freqName.Trim(),
                                    ImageIndex = 1, //folder closed
                                    SelectedImageIndex = 1,
                                    Tag = "-1"
                                };
                                tvwMemory.SelectedNode.Nodes.Add(node);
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
                tvwMemory.ExpandAll();
            }
        }

        /// <summary>
        /// Asks for a name and then a frequency, reusing one popup after Clear, and adds the entry
        /// only when both dialogs return OK.
        /// </summary>
        private void tsbAddSubEntry_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvwMemory.SelectedNode == null)
                {
                    MessageBox.Show(Local.Strings.AddReminderFailed, Local.Strings.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (tvwMemory.SelectedNode != null)
                {
                    if ((tvwMemory.SelectedNode.Tag.ToString() != "-1") && (tvwMemory.SelectedNode.Tag.ToString() != Local.Strings.RootNodeText))
                    {
                        MessageBox.Show(Local.Strings.AddReminderFailed1, Local.Strings.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        using (UCPopup popup = new UCPopup())
                        {
                            popup.BackColor = Color.Orange;
                            Point pt = new Point(this.Width / 2, this.Height / 2);
                            if (popup.GetString(pt, out string freqName, Local.Strings.Loc_Frequency, "") == DialogResult.OK)
                            {
                                popup.Clear();
                                decimal currentFreq = 0;
                                // With CAT not running, the frequency popup opens at 0 instead of
                                // the current transmit frequency.
                                if (ProgramStorage.CATRunning)
                                {
                                    currentFreq = ProgramStorage.ActualCatStatus.VfoList.GetTxFreq();  
                                }
                                if (popup.GetFrequency(pt, out decimal outFreq, Local.Strings.Loc_Frequency, currentFreq) == DialogResult.OK)
                                {
                                    // The Loc_Frequency prefix on the label is what
                                    // tvwMemory_NodeMouseDoubleClick checks to tune without
                                    // opening the QSO log; the frequency is stored in Tag as a
                                    // decimal and repeated in the label after " | ".
                                    var node11 = new TreeNode
                                    {
                                        Text = Local.Strings.Loc_Frequency + freqName + " | " + string.Format(Local.Strings.freqfmtstring, outFreq) + " MHz",
                                        ImageIndex = 2,
                                        SelectedImageIndex = 2,
                                        Tag = outFreq
                                    };
                                    tvwMemory.SelectedNode.Nodes.Add(node11);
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
                tvwMemory.ExpandAll();
            }
        }

        /// <summary>
        /// Does nothing when no callsign is shown in the focused window; otherwise adds one entry
        /// labelled callsign, " | ", frequency, " MHz" under the selected root or group.
        /// </summary>
        private void tsbAddCurrentCallsign_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ProgramStorage.CurrentCallsignOnFocusedUI))
                return;

            try
            {
                if (tvwMemory.SelectedNode == null)
                {
                    MessageBox.Show(Local.Strings.AddReminderFailed, Local.Strings.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (tvwMemory.SelectedNode != null)
                {
                    if ((tvwMemory.SelectedNode.Tag.ToString() != "-1") && (tvwMemory.SelectedNode.Tag.ToString() != Local.Strings.RootNodeText))
                    {
                        MessageBox.Show(Local.Strings.AddReminderFailed1, Local.Strings.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        using (UCPopup popup = new UCPopup())
                        {
                            popup.BackColor = Color.Orange;
                            Point pt = new Point(this.Width / 2, this.Height / 2);
                            popup.Clear();
                            decimal currentFreq = 0;
                            if (ProgramStorage.CATRunning)
                            {
                                currentFreq = ProgramStorage.ActualCatStatus.VfoList.GetTxFreq();
                            }
                            if (popup.GetFrequency(pt, out decimal outFreq, Local.Strings.Loc_Frequency, currentFreq) == DialogResult.OK)
                            {
                                // This label has no Loc_Frequency prefix, so a double-click on it
                                // both tunes the radio and sends the callsign before '|' to the
                                // QSO log.
                                var addcoding = new TreeNode()
                                {
                                    Text = ProgramStorage.CurrentCallsignOnFocusedUI + " | " + string.Format(Local.Strings.freqfmtstring, outFreq) + " MHz",
                                    ImageIndex = 2,
                                    SelectedImageIndex = 2,
                                    Tag = outFreq
                                };
                                tvwMemory.SelectedNode.Nodes.Add(addcoding);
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
                tvwMemory.ExpandAll();
            }
        }

        /// <summary>
        /// Entries are told apart by their label: those starting with Loc_Frequency only tune,
        /// while any other node whose Tag parses as a decimal tunes and also sends the text before
        /// '|' to QsoLog. Mode and emission for SetRadioTx come from the user band plan for that
        /// same frequency.
        /// </summary>
        private void tvwMemory_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if ((e.Node != null) && (e.Node.Tag != null))
                {
                    // TryParse reads Tag through ToString, so decimal tags and strings restored
                    // from XML are both accepted; writing and reading use the current culture, so
                    // a file reads back as written under the same culture.
                    if (e.Node.Text.StartsWith(Local.Strings.Loc_Frequency) && decimal.TryParse(e.Node.Tag.ToString(), out decimal val))
                    {
                        CatManagementHub.SetRadioTx(val, ProgramStorage.RunningConfig.UserBandPlan.GetModulationType(val), ProgramStorage.RunningConfig.UserBandPlan.GetEmissionType(val));
                    }
                    else if (decimal.TryParse(e.Node.Tag.ToString(), out decimal val1))
                    {
                        CatManagementHub.SetRadioTx(val1, ProgramStorage.RunningConfig.UserBandPlan.GetModulationType(val1), ProgramStorage.RunningConfig.UserBandPlan.GetEmissionType(val1));
                        // For a label "W1AW | 14.074 MHz" the message carries "W1AW" as its
                        // payload.
                        ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.LoadUserInterface, EventSourceEnum.ucMemoryReminder, EventTargetEnum.QsoLog, e.Node.Text.Substring(0, e.Node.Text.IndexOf('|') - 1).Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// On Yes, InitTreeView replaces the whole tree with a fresh root; the file changes only at
        /// the next save in OnHandleDestroyed.
        /// </summary>
        private void tsbDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(Local.Strings.AllReminderDelQuestion, Local.Strings.CaptionError, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                InitTreeView();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void tvwMemory_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The dragged TreeNode itself is the drag payload, which tvwMemory_DragDrop reads back
            // by type.
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void tvwMemory_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // e.X and e.Y are screen coordinates, so they are converted to tree coordinates
                // before GetNodeAt.
                Point targetPoint = tvwMemory.PointToClient(new Point(e.X, e.Y));
                TreeNode targetNode = tvwMemory.GetNodeAt(targetPoint);
                TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                // A drop is refused onto the node itself, onto empty space, or onto any node
                // inside the dragged subtree, which would make the node its own ancestor; since
                // every node sits under the root, dragging the root never moves it.
                if (!draggedNode.Equals(targetNode) && targetNode != null && Contains(draggedNode, targetNode) == false)
                {
                    // Same rule as the add buttons: only the root or a group can receive a node.
                    if ((targetNode.Tag.ToString() != "-1") && (targetNode.Tag.ToString() != Local.Strings.RootNodeText))
                    {
                        MessageBox.Show(Local.Strings.AddReminderFailed1, Local.Strings.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // WinForms refuses to add a node that still belongs to another collection, so
                    // it is detached before being re-parented.
                    draggedNode.Remove();
                    targetNode.Nodes.Add(draggedNode);
                    targetNode.Expand();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void tvwMemory_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag over the tree is shown as a move, whatever data it carries.
            e.Effect = DragDropEffects.Move;
        }

        private void tvwMemory_MouseDown(object sender, MouseEventArgs e)
        {
            // Recorded on every press of any button, so MouseUp knows which node was under the
            // pointer when the right button went down.
            dragnode = tvwMemory.GetNodeAt(e.X, e.Y);
        }

        /// <summary>
        /// Walks up from nodeTarget through its parents and reports whether nodeSource is one of
        /// them, ending false at a top-level node. With root &gt; group A &gt; entry E, Contains(A,
        /// E) sees E.Parent equal to A and returns true, while Contains(E, A) climbs to A, then to
        /// the root, and returns false.
        /// </summary>
        private bool Contains(TreeNode nodeSource, TreeNode nodeTarget)
        {
            if (nodeTarget.Parent == null)
            {
                return false;
            }

            if (nodeTarget.Parent.Equals(nodeSource))
            {
                return true;
            }

            return this.Contains(nodeSource, nodeTarget.Parent);
        }

        private void tvwMemory_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button != MouseButtons.Right) return;
                // The root has no Parent, so it and empty space get an info message instead of a
                // rename; setting LabelEdit keeps BeginEdit valid, since WinForms only allows it
                // when label editing is on.
                if (dragnode != null && dragnode.Parent != null)
                {
                    tvwMemory.SelectedNode = dragnode;
                    tvwMemory.LabelEdit = true;
                    if (!dragnode.IsEditing)
                    {
                        dragnode.BeginEdit();
                    }
                }
                else
                {
                    MessageBox.Show(Local.Strings.NoNodeEdit, Local.Strings.CaptionInfo);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// A null Label means the edit ended without a change, so the old text stays; an empty
        /// label is cancelled and editing restarts on the same node. Set-frequency and the
        /// double-click handler both take the name from the text before '|'.
        /// </summary>
        private void tvwMemory_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label != null)
            {
                if (e.Label.Length > 0)
                {
                    e.Node.EndEdit(false);
                }
                else
                {
                    e.CancelEdit = true;
                    MessageBox.Show(Local.Strings.NoEmpty, Local.Strings.None);
                    e.Node.BeginEdit();
                }
            }
        }

        /// <summary>
        /// The document element's children become the top-level nodes, normally the single root
        /// saved earlier; a missing file or any load error leaves just a fresh root, and every
        /// level is expanded in all cases.
        /// </summary>
        private void GetFromXmlFile(string filename, TreeView tree)
        {
            try
            {
                if (!File.Exists(filename))
                {
                    InitTreeView();
                    return;
                }
                xdoc = new XmlDocument();
                xdoc.Load(filename);
                tree.Nodes.Clear();
                GetFromXml(tree.Nodes, xdoc.DocumentElement.ChildNodes);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                InitTreeView();
            }
            finally
            {
                tvwMemory.ExpandAll();
            }
        }

        /// <summary>
        /// Builds a new document whose element is named Local.Strings.Memorys and fills it from the
        /// top-level nodes; element and attribute names all come from Local.Strings, and GetFromXml
        /// reads with the same names, so these strings define the file format.
        /// </summary>
        private void LoadToXmlFile(TreeView tree, string filename)
        {
            try
            {
                xdoc = new XmlDocument();
                xdoc.AppendChild(xdoc.CreateElement(Local.Strings.Memorys));
                LoadToXml(xdoc.DocumentElement, tree.Nodes);
                xdoc.Save(filename);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                // A failed save also resets the tree on screen to a single root.
                InitTreeView();
            }
        }

        /// <summary>
        /// Depth-first: each TreeNode becomes one element with text, tag, image and selected image
        /// attributes appended under node, and its children are written into that element by
        /// recursion. Tags go out through ToString, so a decimal tag comes back as a string on
        /// load. The return value is the last element made at this level, or null for an empty
        /// collection; the callers here ignore it.
        /// </summary>
        private XmlNode LoadToXml(XmlNode node, TreeNodeCollection nodes)
        {
            XmlNode xNode = null;
            foreach (TreeNode vNode in nodes)
            {
                xNode = xdoc.CreateElement(Local.Strings.Loc_Node);
                xNode.Attributes.Append(xdoc.CreateAttribute(Local.Strings.Loc_Text));
                xNode.Attributes[Local.Strings.Loc_Text].Value = vNode.Text;

                xNode.Attributes.Append(xdoc.CreateAttribute(Local.Strings.Loc_Tag));
                xNode.Attributes[Local.Strings.Loc_Tag].Value = vNode.Tag.ToString();

                xNode.Attributes.Append(xdoc.CreateAttribute(Local.Strings.Loc_Image));
                xNode.Attributes[Local.Strings.Loc_Image].Value = vNode.ImageIndex.ToString();

                xNode.Attributes.Append(xdoc.CreateAttribute(Local.Strings.Loc_SelectedImage));
                xNode.Attributes[Local.Strings.Loc_SelectedImage].Value = vNode.SelectedImageIndex.ToString();

                if (node != null)
                {
                    node.AppendChild(xNode);
                }
                if (vNode.Nodes.Count > 0)
                {
                    LoadToXml(xNode, vNode.Nodes);
                }
            }
            return xNode;
        }

        private void GetFromXml(TreeNodeCollection tNodeCol, XmlNodeList xNode)
        {
            // The recursive call below is made only for elements that have children, so an empty
            // list here comes from a file with no top-level elements, which yields just the root.
            if (xNode != null && xNode.Count == 0)
            {
                InitTreeView();
                return;
            }

            try
            {
                tvwMemory.SuspendLayout();

                foreach (XmlNode xn in xNode)
                {
                    try
                    {
                        // Each element is parsed on its own: a missing attribute or a non-integer
                        // image index skips that element and its whole subtree after logging,
                        // while its siblings still load.
                        var tn = new TreeNode(xn.Attributes[Local.Strings.Loc_Text].Value);
                        tn.Tag = xn.Attributes[Local.Strings.Loc_Tag].Value.ToString();
                        tn.ImageIndex = int.Parse(xn.Attributes[Local.Strings.Loc_Image].Value.ToString());
                        tn.SelectedImageIndex = int.Parse(xn.Attributes[Local.Strings.Loc_SelectedImage].Value.ToString());

                        if (xn.ChildNodes.Count > 0)
                        {
                            // Children are filled in before tn is added, so each subtree is
                            // complete when it is attached.
                            GetFromXml(tn.Nodes, xn.ChildNodes);
                        }
                        tNodeCol.Add(tn);
                    }
                    catch (Exception tex)
                    {
                        LogWriter.Write(Local.Strings.ErrorLoadingXml + xn.Attributes[Local.Strings.Loc_Tag].Value.ToString(), tex);
                    }
                }
                // Checks the collection filled at this level; when all of its elements failed,
                // InitTreeView replaces the whole tvwMemory tree with a fresh root.
                if (tNodeCol.Count == 0)
                {
                    InitTreeView();
                }
            }
            catch (Exception ex)
            {
                InitTreeView();
                LogWriter.Write(ex);
            }
            finally
            {
                tvwMemory.ResumeLayout();
            }
        }

        /// <summary>
        /// Replaces every node with one root using image 0 and Tag RootNodeText, the tag each
        /// handler compares against to recognise the root; Delete all uses it, and so does each
        /// load or save failure as a fallback.
        /// </summary>
        private void InitTreeView()
        {
            try
            {
                tvwMemory.SuspendLayout();
                tvwMemory.Nodes.Clear();
                var node = new TreeNode
                {
                    Text = Local.Strings.Memorys,
                    ImageIndex = 0,
                    SelectedImageIndex = 0,
                    Tag = Local.Strings.RootNodeText
                };
                tvwMemory.Nodes.Add(node);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                tvwMemory.ResumeLayout();
            }
        }
        #endregion
    }
}
