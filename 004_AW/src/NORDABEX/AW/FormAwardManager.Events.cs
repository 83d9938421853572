/*
 * Drives the award manager window: loading fills the option lists and the tree's context menu,
 * builds the award tree from the awards database, and leaves the form in browse mode. The field
 * currentAward marks an award under edit; while it is set, closing is refused and the toolbar
 * delete does nothing. SetEditMode2 switches between browse and edit by clearing every field,
 * attaching or detaching the list-box handlers and flipping which panels are enabled. Deletions go
 * through AwardsDatabase.DeleteAward after a protection check and a confirmation, and
 * RefreshAwardTree rebuilds the tree from a fresh load.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using cAW = NORDABEX.BE.AW;

namespace NORDABEX.AW
{
    public partial class FormAwardManager : NORDABEX.Controls.NORDABEXFormBase
    {
        #region Private Methods

        /// <summary>
        /// Runs once when the form loads. The order matters: the option lists are filled before
        /// ClearFields and RefreshAwardTree run, and SetEditMode2(false) comes last so the form
        /// opens in browse mode with no award under edit. Any exception is logged to the
        /// application log file, and the form stays open with whatever was filled before the
        /// failure.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            try
            {

                // Only CW, DATA and PHONE from the emission type enumeration are offered; the
                // switch has no default, so every other value is skipped.
                foreach (NORDABEX.Common.EmissionTypeEnum variant in System.Enum.GetValues(typeof(NORDABEX.Common.EmissionTypeEnum)))
                {
                    switch (variant)
                    {
                        case NORDABEX.Common.EmissionTypeEnum.CW:
                        case NORDABEX.Common.EmissionTypeEnum.DATA:
                        case NORDABEX.Common.EmissionTypeEnum.PHONE:
                            this.chkEmissionType.ListBox.Items.Add(variant);
                            break;
                    }
                }

                // NOT_ALLOWED is added before the configured confirmation types, so it is always
                // the first entry in both confirmation lists.
                this.chkcDXCC.ListBox.Items.Add(NORDABEX.Common.ConfirmationTypeEnum.NOT_ALLOWED);
                this.chkcOtherAwards.ListBox.Items.Add(NORDABEX.Common.ConfirmationTypeEnum.NOT_ALLOWED);

                foreach (System.Enum conf in NORDABEX.Common.Constants.AwardConfirmationList)
                {
                    this.chkcDXCC.ListBox.Items.Add(conf);
                    this.chkcOtherAwards.ListBox.Items.Add(conf);
                }

                // Bands and modes come from program storage; when either collection is null its
                // list simply stays empty rather than failing the load.
                if (NORDABEX.Storage.ProgramStorage.TheBands != null)
                    this.chkBands.CheckedListBox.Items.AddRange(NORDABEX.Storage.ProgramStorage.TheBands.ToArray<string>());

                if (NORDABEX.Storage.ProgramStorage.TheModes != null)
                    this.chkModes.CheckedListBox.Items.AddRange(NORDABEX.Storage.ProgramStorage.TheModes.ToArray<NORDABEX.BE.Mode>());

                // Clearing first keeps the fixed set of seven QSL services from being doubled if
                // this list already held entries.
                this.chkcQSLService.CheckedListBox.Items.Clear();
                this.chkcQSLService.CheckedListBox.Items.AddRange(new string[] { "Bureau", "Direct", "Entity", "LoTW", "Bureau Federal QSL", "IBDB", "RAEM" });

                this.cbxcAwardType.Items.AddRange(NORDABEX.Framework.FwHam.EnumerationToArray(typeof(NORDABEX.Common.AwardTypeEnum), false));
                this.tblforms.SelectedIndex = 0;

                // Paired with the removal in OnFormClosing, so the handler is attached once per
                // form lifetime.
                this.ProgressbarEvent += new ProgressbarHandler(InvokeSafely);

                this.ClearFields();

                this.RefreshAwardTree();
                this.trvMain.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(TrvMainNodeMouseDoubleClick);

                // The team update entry is offered only when both the team user and the team
                // password are configured; if either is empty the menu never gets it.
                if (!(string.IsNullOrEmpty(ProgramStorage.ProgramConfig.TeamPassword) ||
                    string.IsNullOrEmpty(ProgramStorage.ProgramConfig.TeamUser)))
                {
                    // The braces after each new menu item are ordinary blocks, not object
                    // initializers. The Name set here is the key OnContextMenuItemClicked matches
                    // on, so it must stay in step with the string there.
                    var loadUpdateAwardsFromTeam = new ToolStripMenuItem();
                    {
                        loadUpdateAwardsFromTeam.Name = "loadUpdateAwardsFromTeam";
                        loadUpdateAwardsFromTeam.Text = Langs.Lang.FormAwardManager_trvMain_LoadTeamAwardsSource;
                    };
                    this.trvMainMenu.Items.Add(loadUpdateAwardsFromTeam);
                }

                var newAward = new ToolStripMenuItem();
                {
                    newAward.Name = "newAward";
                    newAward.Text = Langs.Lang.New;
                };
                this.trvMainMenu.Items.Add(newAward);

                var deleteAward = new ToolStripMenuItem();
                {
                    deleteAward.Name = "deleteAward";
                    deleteAward.Text = Langs.Lang.Delete;
                }
                this.trvMainMenu.Items.Add(deleteAward);

                // One handler serves every context menu entry and dispatches on the clicked item's
                // Name.
                this.trvMainMenu.ItemClicked += new ToolStripItemClickedEventHandler(OnContextMenuItemClicked);
                this.trvMain.ContextMenuStrip = this.trvMainMenu;

                this.SetEditMode2(false);
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, Langs.Lang.FormAwardManager_LoadFormControls_FormLoadException, ProgramStorage.ProgramConfig.ApplicationLogFilePath, 117);
            }
        }

        /// <summary>
        /// Because this handler is async void, exceptions from any branch, including the awaited
        /// team update, are caught here and shown in a message box instead of escaping.
        /// </summary>
        private async void OnContextMenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Name == "newAward")
                    this.NewAward();

                else if (e.ClickedItem.Name == "deleteAward")
                {
                    // Deletion needs a selected node carrying an award in its Tag; the root node
                    // is created without a Tag, so selecting it does nothing here.
                    if (this.trvMain.SelectedNode != null && this.trvMain.SelectedNode.Tag != null)
                    {
                        Cursor = Cursors.WaitCursor;
                        var selAwd = (cAW.Award)this.trvMain.SelectedNode.Tag;
                        // Protected awards are refused with a message before any confirmation is
                        // asked.
                        if (selAwd.Protected)
                        {
                            MessageBox.Show(Langs.Lang.Information_ItCannotDeleteOfficialAward, Langs.Lang.Warning, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            // Only an explicit OK continues; Cancel or closing the dialog leaves
                            // the award untouched.
                            if (MessageBox.Show(
                                $"{Langs.Lang.AreYouWantToRemoveAward_1}\"{selAwd.AwardCode}\"{Langs.Lang.AreYouWantToRemoveAward_2}\"{selAwd.Valid.ToString()}\"{Langs.Lang.AreYouWantToRemoveAward_3}", Langs.Lang.Confirm, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                            {
                                return;
                            }
                        }

                        // The award is deleted by its code; the tree still shows it until
                        // RefreshAwardTree next runs.
                        NORDABEX.DAL.AWARDS.AwardsDatabase.DeleteAward(selAwd.AwardCode, false);
                    }
                }
                else if (e.ClickedItem.Name == "loadUpdateAwardsFromTeam")
                {
                    // Awaiting keeps the UI thread responsive while the team source update runs.
                    await this.ThreadUpdateAwardsFromSource();
                }
                else if (e.ClickedItem is ToolStripMenuItem clickedMenuItem)
                {
                    clickedMenuItem.Checked = !clickedMenuItem.Checked;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Update award source error");
            }
        }

        /// <summary>
        /// Closing is blocked while currentAward is set, that is while an award is in edition;
        /// SetEditMode2(false) is what clears it.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.currentAward != null)
                {
                    MessageBox.Show(Langs.Lang.FormAwardManager_OnFormClosing_AwardInEdition, Langs.Lang.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }

                // Reloading the shared awards list lets the rest of the program see additions or
                // deletions made in this window.
                ProgramStorage.AwardsList = AwardsDatabase.LoadAwards(true, false);
                this.trvMain.NodeMouseDoubleClick -= new TreeNodeMouseClickEventHandler(TrvMainNodeMouseDoubleClick);
                this.ProgressbarEvent -= new ProgressbarHandler(InvokeSafely);

                // Cancelling the token source signals any background work started with it to stop;
                // when none was created this step is skipped.
                if (this.cancelSource != null)
                    this.cancelSource.Cancel();
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, Langs.Lang.FormAwardManager_OnFormClosing_Exception, ProgramStorage.ProgramConfig.ApplicationLogFilePath, 222);
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch: one root labelled Awards, then one child per award
        /// loaded from the database, with the award object in the node's Tag for the delete
        /// handlers and the double-click handler.
        /// </summary>
        private void RefreshAwardTree()
        {
            try
            {
                // Drawing and layout are suspended during the rebuild and the context menu is
                // detached; the finally block restores all three and expands the tree even if
                // loading throws.
                this.trvMain.BeginUpdate();
                this.trvMain.SuspendLayout();
                this.trvMain.ContextMenuStrip = null;

                // Only the selected node's Name is remembered, since the nodes themselves are
                // discarded by the Clear below.
                var prevSelectedNode = string.Empty;

                if (this.trvMain.SelectedNode != null)
                    prevSelectedNode = this.trvMain.SelectedNode.Name;

                this.trvMain.Nodes.Clear();
                this.trvMain.ImageList = this.imageListTrv;

                var treenode = new TreeNode { Name = "TreeNode", Text = "Awards", ImageKey = Constants.AWARDS_NODE, SelectedImageKey = Constants.AWARDS_NODE };

                this.trvMain.Nodes.Add(treenode);

                // Status images are added by key on every refresh, and the protected-award image
                // reuses the ANONYMOUS_ODD image already in the list. IndexOfKey below returns the
                // first image found with a given key.
                this.trvMain.ImageList.Images.Add(Constants.ERROR_COVALIDATION_STATUS_NODE, FwGraphic.CreateColoredImage(System.Drawing.Color.Red, 16, 16));
                this.trvMain.ImageList.Images.Add(Constants.WARN_COVALIDATION_STATUS_NODE, FwGraphic.CreateColoredImage(System.Drawing.Color.Gold, 16, 16));
                this.trvMain.ImageList.Images.Add(Constants.OK_COVALIDATION_STATUS_NODE, FwGraphic.CreateColoredImage(System.Drawing.Color.Green, 16, 16));
                this.trvMain.ImageList.Images.Add(Constants.PROTECTED_AWARD_NODE, this.imageListTrv.Images[Constants.ANONYMOUS_ODD]);

                // Two loads with different first arguments: the result with true goes to shared
                // program storage, the result with false drives this tree.
                ProgramStorage.AwardsList = AwardsDatabase.LoadAwards(true, false);
                this.awardListCollection = AwardsDatabase.LoadAwards(false, false);

                foreach (cAW.Award award in this.awardListCollection)
                {
                    var node = new TreeNode(award.AwardCode) { Tag = award };

                    var imageKey = string.Empty;
                    // Protected awards get the protected image; every other award is shown with
                    // the OK status image.
                    if (award.Protected)
                        imageKey = Constants.PROTECTED_AWARD_NODE;
                    else
                        imageKey = Constants.OK_COVALIDATION_STATUS_NODE;

                    node.ImageIndex = this.trvMain.ImageList.Images.IndexOfKey(imageKey);
                    node.SelectedImageIndex = this.trvMain.ImageList.Images.IndexOfKey(imageKey);
                    treenode.Nodes.Add(node);
                }

                // The previous selection is looked up by name among the tree's top-level nodes;
                // any exception from that lookup is ignored so the refresh itself never fails on
                // it.
                if (!string.IsNullOrEmpty(prevSelectedNode))
                {
                    try
                    {
                        this.trvMain.SelectedNode = this.trvMain.Nodes[prevSelectedNode];
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                this.trvMain.ContextMenuStrip = this.trvMainMenu;
                this.trvMain.ExpandAll();
                this.trvMain.ResumeLayout();
                this.trvMain.EndUpdate();
            }
        }

        /// <summary>
        /// Switches between browse and edit. Every call first clears all fields and forms and
        /// disables the editing form, so edit mode always starts from blank controls that the
        /// caller then fills. With false the award under edit is dropped, the properties tab title
        /// is reset and the list-box handlers are detached; with true they are attached. Each call
        /// with true adds one more subscription of each handler, and each call with false removes
        /// one.
        /// </summary>
        private void SetEditMode2(bool enabled)
        {
            try
            {
                this.ClearFields();
                this.ClearForm(true);
                this.ClearAwardForm(true);
                this.ResetForm(true);
                this.SetEditMode(false);
                this.EnableEditForm(false);

                if (!enabled)
                {
                    // Clearing currentAward is what allows the form to close and the toolbar
                    // delete to act again.
                    this.currentAward = null;
                    this.tabPageAwardProperties.Text = Langs.Lang.FormAwardManager_tblForms_tabPageAwardProperties_Title;
                    this.cbxAwardType.SelectedIndex = 0;
                    this.lsbAwardStructure.ListBox.MouseDoubleClick -= new MouseEventHandler(AwardStructureGridMouseDoubleClick);
                    this.lsbAwardStructure.ListBox.SelectedIndexChanged -= new EventHandler(AwardStructureGridSelectionChanged);
                    this.lsbSource.ListBox.MouseDoubleClick -= new MouseEventHandler(FormAwardMaintSourceDataGridDoubleClick);
                    this.lsbSource.ListBox.SelectedIndexChanged -= new EventHandler(FormAwardMaintSourceDataGrid_SelectionChanged);
                    this.cbxAwardType.SelectedIndex = 0;
                }
                else
                {
                    this.lsbAwardStructure.ListBox.MouseDoubleClick += new MouseEventHandler(AwardStructureGridMouseDoubleClick);
                    this.lsbAwardStructure.ListBox.SelectedIndexChanged += new EventHandler(AwardStructureGridSelectionChanged);
                    this.lsbSource.ListBox.MouseDoubleClick += new MouseEventHandler(FormAwardMaintSourceDataGridDoubleClick);
                    this.lsbSource.ListBox.SelectedIndexChanged += new EventHandler(FormAwardMaintSourceDataGrid_SelectionChanged);
                }

                // Editing controls and browsing controls are enabled in opposite states, so the
                // tree and legend cannot be used while an award is being edited.
                this.cbxAwardType.Enabled = enabled;
                this.btnOk.Enabled = enabled;
                this.btnCancel.Enabled = enabled;
                this.grpAwardProperties.Enabled = enabled;
                this.grpAwardRules.Enabled = enabled;
                this.splitContainer1.Enabled = !enabled;
                this.trvMain.Enabled = !enabled;
                this.plwLegend.Enabled = !enabled;
                ((Control)this.txtAwardCode).Enabled = false;
                this.cbxcAwardType.Enabled = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, Langs.Lang.Exceptions_FormAwardManager_EnablePanelsProcedure, ProgramStorage.ProgramConfig.ApplicationLogFilePath, 367);
            }
        }

        /// <summary>
        /// Returns every input to its default: text empty, lists unselected and unchecked, the
        /// active box checked, both filter controls cleared. On an exception the error is logged
        /// and the remaining resets are skipped.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                ((Control)this.txtAwardCode).Text = string.Empty;
                this.cbxcAwardType.SelectedIndex = -1;
                this.cbxcAwardType.Enabled = true;
                ((CheckBox)this.nudPreviousAwardIntervalDays).Checked = false;
                ((Control)this.nudPreviousAwardIntervalDays).Enabled = false;
                this.txtPrevious.Text = string.Empty;
                this.txtPreviousAwardCode.Text = string.Empty;
                ((Control)this.txtPrefixes).Text = string.Empty;
                this.txtDxccEntities.Text = string.Empty;
                ((Control)this.txtFiltersApplied).Text = string.Empty;
                this.txtAwardName.Text = string.Empty;
                // The start date goes to its minimum and the end date to its maximum, both
                // unchecked, so an unset range spans everything the pickers allow.
                this.dtmStartingDate.Value = this.dtmStartingDate.MinDate;
                this.dtmStartingDate.Checked = false;
                this.dtmEndingDate.Value = this.dtmEndingDate.MaxDate;
                this.dtmEndingDate.Checked = false;
                this.chkSuperAward.Checked = false;
                this.txtDescription.Text = string.Empty;
                this.txtQSLDescription.Text = string.Empty;
                this.chkAwardActive.Checked = true;

                this.chkcDXCC.ListBox.SelectedItems.Clear();
                this.chkcOtherAwards.ListBox.SelectedItems.Clear();
                this.chkEmissionType.ListBox.SelectedItems.Clear();
                this.chkBands.CheckedListBox.ClearSelected();
                this.chkModes.CheckedListBox.ClearSelected();
                this.chkRequestTypes.CheckedListBox.ClearSelected();
                // The creation date defaults to the current UTC time rather than local time.
                this.dtmCreationDate.Value = DateTime.UtcNow;
                this.chkBands.ClearChecks();
                this.chkRequestTypes.RemoveChecks();
                this.chkcDXCC.ListBox.ClearSelected();
                this.chkcOtherAwards.ListBox.ClearSelected();
                this.chkEmissionType.ListBox.ClearSelected();
                this.lsbAwardStructure.ListBox.Items.Clear();
                this.ctlQsoFilters.Clear(true);
                this.ctlVoidFilters.Clear(true);
                this.chkQSLForAllBands.Checked = false;

                // The condition and action field lists are rebuilt on each call from the visible
                // properties of the QSO type, sorted by property name, each entry pairing the
                // property name with its type.
                this.cmbConditionField.Items.Clear();
                this.cmbActionField.Items.Clear();

                foreach (var property in this.GetVisibleProperties(typeof(NORDABEX.BE.Contact.QSO)).OrderBy(prop => prop.Name))
                {
                    this.cmbConditionField.Items.Add(new NORDABEX.BE.KeyValue<string, Type>(property.Name, property.PropertyType));
                    this.cmbActionField.Items.Add(new NORDABEX.BE.KeyValue<string, Type>(property.Name, property.PropertyType));
                }

                this.cmbConditionField.SelectedIndex = -1;
                this.cmbActionField.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, Langs.Lang.FormAwardManager_ExceptionClearForm, ProgramStorage.ProgramConfig.ApplicationLogFilePath, 426);
            }
        }

        /// <summary>
        /// Leaves edit mode, asking first when the award has unsaved changes; answering Cancel in
        /// that prompt keeps the award open. The finally block refreshes the tree on every path,
        /// including that early return.
        /// </summary>
        private void BtnCancelClickHandler(object sender, EventArgs e)
        {
            try
            {
                if (this.currentAward.Dirty && System.Windows.Forms.MessageBox.Show(Langs.Lang.FormAwardManager_ButtonCancelClickHandler_ConfirmUnsavedData, Langs.Lang.Warning, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return;
                }
                this.SetEditMode2(false);
            }
            catch (System.Exception error)
            {
                NORDABEX.Logger.LogWriter.Write(error, Logger.LogWriter.LogTarget.File, "Exception on BtnCancelClickHandler", ProgramStorage.ProgramConfig.ApplicationLogFilePath, 452);
            }
            finally
            {
                this.RefreshAwardTree();
            }
        }

        /// <summary>
        /// Toolbar delete: acts only when an award node is selected and no award is being edited.
        /// Protected awards are refused, and deletion runs only after an OK confirmation. The
        /// finally block rebuilds the tree and restores the default cursor on every path, including
        /// the early returns.
        /// </summary>
        private void OnDeleteClicked(object sender, EventArgs e)
        {
            try
            {
                if (this.trvMain.SelectedNode != null && this.trvMain.SelectedNode.Tag != null && this.currentAward == null)
                {
                    var selAwd = (cAW.Award)this.trvMain.SelectedNode.Tag;
                    if (selAwd.Protected)
                    {
                        MessageBox.Show(Langs.Lang.Information_ItCannotDeleteOfficialAward, Langs.Lang.Warning, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (MessageBox.Show(
                                $"{Langs.Lang.AreYouWantToRemoveAward_1}{selAwd.AwardCode}{Langs.Lang.AreYouWantToRemoveAward_2}{selAwd.Valid.ToString()}", Langs.Lang.Confirm, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                    {
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;
                    NORDABEX.DAL.AWARDS.AwardsDatabase.DeleteAward(selAwd.AwardCode, false);
                }
            }
            catch (Exception error)
            {
                NORDABEX.Logger.LogWriter.Write(error, Logger.LogWriter.LogTarget.File, Langs.Lang.FormAwardManager_ButtonCancelClickHandler_DeleteAwardException, ProgramStorage.ProgramConfig.ApplicationLogFilePath, 487);
            }
            finally
            {
                this.RefreshAwardTree();
                this.Cursor = Cursors.Default;
            }
        }

        #endregion // Private Methods
    }
}
