/*
 * Runs a desktop editor with three tabs. One edits the country table, where each country holds
 * dated periods of callsign prefix rules joined by '|'. One imports awards from an online V1 list
 * into the local awards database. One turns Clublog exception records into such dated periods for
 * a DXCC number. The country tab works on clones: a country goes from workingCountries into the
 * form, its periods into workingCountryPrefixes and one period into workingCountryPrefix, and
 * changes flow back only through BtSaveRules_Click and then btSaveCountry_Click. LockMode switches
 * the panel between browsing periods and editing one period's rules, and LockCountries keeps the
 * tree disabled while a country is open. Countries must be loaded from the menu before editing or
 * testing calls, Clublog must be loaded before a search, and an online award must be selected and
 * downloaded before it can be saved.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.External;
using NORDABEX.BL;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.ConfigManager.V1;
using Country = NORDABEX.BE.Country;
using Countries = NORDABEX.BE.Countries;
using LocalStorage = NORDABEX.ConfigManager.Globals;
using NORDABEX.Controls;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NORDABEX.ConfigManager
{
    public partial class FormConfigManager : NORDABEXFormBase
    {
        /// <summary>
        /// Maps a V1 award code to its file name, for example "award_ABC.xml" becomes key "ABC";
        /// LoadV1AwardList rebuilds it from scratch on every call.
        /// </summary>
        public Dictionary<string, string> onlineAwards = new Dictionary<string, string>();

        /// <summary>
        /// Awards read from the local database by LoadAvailableAwardList; each one becomes a node
        /// of treeViewAvailable with the Award object as its Tag.
        /// </summary>
        public Awards awards = new Awards();
        
        /// <summary>
        /// Starts as an empty Clublog and is replaced by the "Load Clublog" menu, becoming null if
        /// that load returns null; BtClublogSearch_Click refuses to run while it is null or has no
        /// ActualExceptions.
        /// </summary>
        Clublog clublogDatabase = new Clublog();

        /// <summary>
        /// Award being imported: ClearAward sets it to null, btLoadAward_Click creates and fills
        /// it, and btApplyChanges_Click copies the form into it before saving.
        /// </summary>
        Award workingAward = null;
        
        /// <summary>
        /// Periods that AnalyzeDxcc produced for the single-DXCC Clublog search;
        /// BtClublogSaveRules_Click adds edited periods to it.
        /// </summary>
        CountryPrefixes workingClublogCountryPrefixes = null;
        
        /// <summary>
        /// Clone of the period selected in lbClublogPeriods, so rule edits do not touch the listed
        /// item until they are saved.
        /// </summary>
        CountryPrefix workingClublogCountryPrefix = null;

        /// <summary>
        /// Country table being edited; it stays empty until "Load countries" and is replaced by a
        /// new empty one on "Close country". TestCall, LoadCountryList, the save menus and the
        /// Clublog bulk update all read it.
        /// </summary>
        Countries workingCountries = new Countries();
        
        /// <summary>
        /// Clone of the open country's period list, set by CountryToForm and nulled by
        /// ClearCountryField; RefreshPeriodList recreates it empty when null, and FormToCountry
        /// copies it into the country that gets saved.
        /// </summary>
        CountryPrefixes workingCountryPrefixes = null;

        /// <summary>
        /// Clone of the period selected in lbPeriods; its PrefixList is also kept in btRestart.Tag
        /// for UNDO.
        /// </summary>
        CountryPrefix workingCountryPrefix = null;

        public FormConfigManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form once: reads the INI settings, loads bands, modes and countries into
        /// LocalStorage, then fills the award tab.
        /// </summary>
        private void FormConfigManager_Load(object sender, EventArgs e)
        {
            try
            {
                // Set unconditionally; no connectivity check is made here before the web calls
                // that follow.
                Constants.InternetConnected = true;
                // The test call is checked against the periods valid at this moment, in UTC, until
                // the user picks another date.
                dtpQsoDate.Value = DateTime.UtcNow;
                // Starts in browsing mode: the period list and country buttons are active and the
                // rule-editing buttons are disabled.
                LockMode(false);
                // The AWARDS section of this INI (PATH and FILENAME) gives the web location used
                // by LoadV1AwardList and btLoadAward_Click.
                string fileName = FwFile.ComposeFilename("configmanager.ini", ActionEnum.none);
                if (System.IO.File.Exists(fileName))
                {
                    LogWriter.Write("Loading INI file: " + fileName);
                    var parser = new IniParser.FileIniDataParser();
                    // Lines starting with "//" are read as comments in this INI file.
                    parser.Parser.Configuration.CommentString = "//";
                    LocalStorage.iniDataFile = parser.ReadFile(fileName);
                    LogWriter.Write("INI file loaded");
                }
                else
                {
                    LogWriter.Write("INI file not found in config folder", LogWriter.Level.ERROR);
                }

                // Bands and modes load synchronously here, while countries load in a background
                // task.
                ConfigurationLogic cl = new ConfigurationLogic();
                LocalStorage.TheBands = cl.LoadBands();
                LocalStorage.TheModes = cl.LoadModes(out LocalStorage.TheModeConversions);

                // The task is not awaited, so Load moves on to InitializeAwards at once and
                // LocalStorage.TheCountries is replaced only when the task finishes.
                Task.Run(async () =>
                {
                    LocalStorage.TheCountries = await cl.LoadCountriesAsync(false, "");
                    return;
                });

                // Fills the award selectors and builds both award trees; it reads
                // LocalStorage.TheBands and LocalStorage.TheCountries.
                InitializeAwards();
            }
            catch (Exception)
            {
                // Rethrows unchanged without logging, so a failure in Load reaches the framework's
                // handling of the Load event.
                throw;
            }
        }

        /// <summary>
        /// Ends the application's message loop for every open form.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Does nothing, so closing asks no question about unsaved country edits; countries are
        /// written only through the Save menus.
        /// </summary>
        private void FormConfigManager_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region "Web and local Awards list Management"

        /// <summary>
        /// Runs once from Load. It appends enum values, bands and countries to the award selectors,
        /// then clears the award form and builds both award trees. A second call would append every
        /// item again.
        /// </summary>
        public void InitializeAwards()
        {
            try
            {
                // Load fields objects
                lbEmission.ListBox.Items.AddRange(FwHam.EnumerationToArray(typeof(EmissionTypeEnum), false));
                // OTHER goes in first, so it is the top entry of both lists, ahead of the entries
                // from Constants.AwardConfirmationList.
                lbConfirmation.ListBox.Items.Add(ConfirmationTypeEnum.OTHER);
                lbValidation.ListBox.Items.Add(ConfirmationTypeEnum.OTHER);
                foreach (ConfirmationTypeEnum ct in Constants.AwardConfirmationList)
                {
                    lbConfirmation.ListBox.Items.Add(ct);
                    lbValidation.ListBox.Items.Add(ct);
                }
                // Band entries come from the list loaded in FormConfigManager_Load.
                lbBands.CheckedListBox.Items.AddRange(LocalStorage.TheBands.ToArray());
                // Sorted in place before the copy, so the DXCC checklist follows Country's sort
                // order.
                LocalStorage.TheCountries.CountryList.Sort();
                lbDxcc.CheckedListBox.Items.AddRange(LocalStorage.TheCountries.CountryList.ToArray());
                // btApplyChanges_Click turns the selected entry back into a value with Enum.Parse
                // on its text, so these entries must print as the enum names.
                cboAwardType.Items.AddRange(FwHam.EnumerationToArray(typeof(AwardTypeEnum), false));
                
                // Starts with no working award and empty fields before the trees are built.
                ClearAward();
                LoadV1AwardList();
                LoadAvailableAwardList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Downloads the V1 award index from the AWARDS PATH plus FILENAME and lists one green node
        /// per award file under a root node. It is async void, so callers do not wait for it.
        /// </summary>
        private async void LoadV1AwardList()
        {
            try
            {
                // A fresh dictionary on every call means codes from a previous run never clash; a
                // code that appears twice in the same download makes Add throw and ends the loop
                // early.
                onlineAwards = new Dictionary<string, string>();

                // Paired with ExpandAll, ResumeLayout and EndUpdate in the finally block, so the
                // tree is repainted even when the download fails.
                treeViewOnline.BeginUpdate();
                treeViewOnline.SuspendLayout();
                // The name is restored below with Nodes[name], which searches only the top-level
                // nodes by key.
                string theNode = string.Empty;
                if (treeViewOnline.SelectedNode != null)
                    theNode = treeViewOnline.SelectedNode.Name;
                treeViewOnline.Nodes.Clear();

                // All three trees share imageListCountries and its "Home.ico" entry.
                treeViewOnline.ImageList = imageListCountries;
                TreeNode mainNode = new TreeNode() { Name = "mainNode", Text = "V1 Awards", ImageKey = "Home.ico", SelectedImageKey = "Home.ico" };
                treeViewOnline.Nodes.Add(mainNode);
                // Every call appends three more images under the same keys; IndexOfKey returns the
                // first match, so lookups still resolve.
                treeViewOnline.ImageList.Images.Add("Red", FwGraphic.CreateColoredImage(Color.Red));
                treeViewOnline.ImageList.Images.Add("Gold", FwGraphic.CreateColoredImage(Color.Gold));
                treeViewOnline.ImageList.Images.Add("Green", FwGraphic.CreateColoredImage(Color.Green));

                // The timeout argument here is 30, against 10 for the single-award download in
                // btLoadAward_Click.
                string awardList = await FWWeb.GetStringFromUrlAsync(LocalStorage.iniDataFile["AWARDS"]["PATH"].ToString() + LocalStorage.iniDataFile["AWARDS"]["FILENAME"].ToString(), 30);
                // Each non-empty line is split on '|', and only its first field, the file name, is
                // used.
                foreach (string award in awardList.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] a = award.Split('|');
                    // Both Replace calls remove every occurrence, so "award_ABC.xml" is stored as
                    // key "ABC" with value "award_ABC.xml".
                    onlineAwards.Add(a[0].Replace("award_", "").Replace(".xml", ""), a[0]);
                }
                foreach (KeyValuePair<string, string> entry in onlineAwards)
                {
                    // A string Tag marks an award node; treeViewOnline_AfterSelect ignores the
                    // root because its Tag is null.
                    TreeNode n = new TreeNode(entry.Key) { Tag = entry.Value };
                    // The first value is overwritten at once, so every V1 node shows the green
                    // image.
                    string icon = "Home.ico";
                    icon = "Green";
                    n.ImageIndex = treeViewOnline.ImageList.Images.IndexOfKey(icon);
                    n.SelectedImageIndex = treeViewOnline.ImageList.Images.IndexOfKey(icon);
                    mainNode.Nodes.Add(n);
                }

                if (!string.IsNullOrEmpty(theNode))
                {
                    try
                    {
                        treeViewOnline.SelectedNode = treeViewOnline.Nodes[theNode];
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                treeViewOnline.ExpandAll();
                treeViewOnline.ResumeLayout();
                treeViewOnline.EndUpdate();
            }
        }

        /// <summary>
        /// Rebuilds the tree of awards already in the local database. Each node's Tag is the Award
        /// itself, and protected awards show red while all others show green.
        /// </summary>
        private void LoadAvailableAwardList()
        {
            try
            {
                treeViewAvailable.BeginUpdate();
                treeViewAvailable.SuspendLayout();
                string theNode = string.Empty;
                if (treeViewAvailable.SelectedNode != null)
                    theNode = treeViewAvailable.SelectedNode.Name;
                treeViewAvailable.Nodes.Clear();

                treeViewAvailable.ImageList = imageListCountries;
                TreeNode mainNode = new TreeNode() { Name = "mainNode", Text = "Available Awards", ImageKey = "Home.ico", SelectedImageKey = "Home.ico" };
                treeViewAvailable.Nodes.Add(mainNode);
                treeViewAvailable.ImageList.Images.Add("Red", FwGraphic.CreateColoredImage(Color.Red));
                treeViewAvailable.ImageList.Images.Add("Gold", FwGraphic.CreateColoredImage(Color.Gold));
                treeViewAvailable.ImageList.Images.Add("Green", FwGraphic.CreateColoredImage(Color.Green));

                // Replaces the awards field each time, so it always matches the tree just built.
                awards = AwardsDatabase.LoadAwards(false, false);
                foreach (Award award in awards)
                {
                    TreeNode n = new TreeNode(award.AwardCode) { Tag = award };
                    string icon = string.Empty;
                    if (award.Protected)
                    {
                        icon = "Red";
                    }
                    else
                    {
                        icon = "Green";
                    }
                    n.ImageIndex = treeViewAvailable.ImageList.Images.IndexOfKey(icon);
                    n.SelectedImageIndex = treeViewAvailable.ImageList.Images.IndexOfKey(icon);
                    mainNode.Nodes.Add(n);
                }

                if (!string.IsNullOrEmpty(theNode))
                {
                    try
                    {
                        treeViewAvailable.SelectedNode = treeViewAvailable.Nodes[theNode];
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                treeViewAvailable.ExpandAll();
                treeViewAvailable.ResumeLayout();
                treeViewAvailable.EndUpdate();
            }
        }

        /// <summary>
        /// Only copies the chosen code and file name into the form; nothing is downloaded until
        /// btLoadAward_Click.
        /// </summary>
        private void treeViewOnline_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (treeViewOnline.SelectedNode == null || treeViewOnline.SelectedNode.Tag == null)
                {
                    return;
                }
                if (treeViewOnline.SelectedNode.Tag.GetType() == typeof(string))
                {
                    try
                    {
                        // ClearAward also sets workingAward to null, so the form shows just the
                        // code and file name until the download runs.
                        ClearAward();
                        tbAwardCode.Text = treeViewOnline.SelectedNode.Text;
                        tbAwardFile.Text = treeViewOnline.SelectedNode.Tag.ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Selecting a local award node is the delete action itself: the user confirms, the award
        /// is removed from the database and the tree is rebuilt.
        /// </summary>
        private void treeViewAvailable_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (treeViewAvailable.SelectedNode == null || treeViewAvailable.SelectedNode.Tag == null)
                {
                    return;
                }
                if (treeViewAvailable.SelectedNode.Tag.GetType() == typeof(Award))
                {
                    try
                    {
                        // Cancel leaves through return, but the finally block still runs, so the
                        // tree is rebuilt and the selection is lost either way.
                        if (MessageBox.Show("Delete selected award?", "DELETE", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                        {
                            return;
                        }
                        // A false result shows no message; the rebuilt tree just still contains
                        // the award.
                        bool ok = AwardsDatabase.DeleteAward(((Award)treeViewAvailable.SelectedNode.Tag).AwardCode, true);
                        if (ok)
                            MessageBox.Show("Operation completed", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (System.Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                    finally
                    {
                        LoadAvailableAwardList();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Downloads one V1 award XML file, deserializes it and fills the form. It converts each
        /// activation into an AwardItem of a new workingAward, then points the scrollbar and
        /// property grid at the first item. Any failure is logged and the form stays partly filled.
        /// </summary>
        private async void btLoadAward_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled during the download; the finally block enables it
                // again to match the form's Enabled state.
                btLoadAward.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                ClearAward();

                this.workingAward = new Award();

                // this is the V1 structure
                string award = await FWWeb.GetStringFromUrlAsync(LocalStorage.iniDataFile["AWARDS"]["PATH"] + tbAwardFile.Text, 10);
                // The downloaded text is deserialized straight into the V1 QsoActivationProgram
                // type.
                QsoActivationProgram xmlAward = (QsoActivationProgram)FwFile.DeserializeObjectFromString(typeof(QsoActivationProgram), award);

                tbAwardCode.Text = xmlAward.ActivationProgramCode;
                // Index 0 is the first AwardTypeEnum entry added in InitializeAwards.
                cboAwardType.SelectedIndex = 0;
                // Imported awards start marked as protected and valid.
                cbProtected.Checked = true;
                tbAwardName.Text = xmlAward.ActivationProgramDescription;
                tbAwardUrl.Text = xmlAward.ProgramUrl;
                // DateTimePicker throws when a value falls outside MinDate..MaxDate, which ends
                // the import at this point through the catch.
                dtpFrom.Value = xmlAward.ValidFrom;
                dtpTo.Value = xmlAward.ValidTo;
                cbValid.Checked = true;
                dtpLastUpdate.Value = xmlAward.LastUpdate;
                // FindStringExact returns -1 when no entry has exactly that text, and
                // SetSelected(-1, true) then throws, stopping the import.
                if (xmlAward.IsPhone)
                {
                    lbEmission.ListBox.SetSelected(lbEmission.ListBox.FindStringExact("PHONE"), true);
                }
                if (xmlAward.IsCw)
                {
                    lbEmission.ListBox.SetSelected(lbEmission.ListBox.FindStringExact("CW"), true);
                }
                if (xmlAward.IsDigital)
                {
                    lbEmission.ListBox.SetSelected(lbEmission.ListBox.FindStringExact("DIGITAL"), true);
                }
                lbBands.SetChecked(xmlAward.ValidBands.ToList<object>());
                // Shows how many activation items the V1 file holds.
                lblReferenceCount.Text = xmlAward.QsoActivationItems.Count().ToString();

                List<object> dc = new List<object>();
                List<int> tmp = new List<int>();
                foreach (string item in xmlAward.DxccList)
                {
                    // int.Parse throws on a non-numeric DXCC entry, which stops the whole import.
                    tmp.Add(int.Parse(item));
                }
                // Turns the DXCC numbers into Country objects, the same type the lbDxcc checklist
                // holds.
                foreach (Country c in LocalStorage.TheCountries.GetByDxccList(tmp, true).CountryList)
                {
                    dc.Add(c);
                }
                lbDxcc.SetChecked(dc);

                foreach (QsoActivation cItem in xmlAward.QsoActivationItems)
                {
                    // Each V1 activation becomes one AwardItem carrying its single Dxcc in
                    // AllowedDxcc.
                    AwardItem item = new AwardItem();
                    item.AwardCode = cItem.ActivationProgramCode;
                    item.ReferenceCode = cItem.ActivationCode;
                    item.ReferenceDescription = cItem.ActivationCodeDescription;
                    item.ReferenceGroup = cItem.ActivationCodeGroup;
                    item.ReferenceSubGroup = cItem.ActivationCodeSubGroup;
                    item.ReferenceScore = cItem.ActivationScore;
                    item.ReferenceBonusScore = cItem.ActivationBonusScore;
                    item.AllowedDxcc.Add(cItem.Dxcc);
                    item.Valid = cItem.Valid;
                    item.ValidFrom = cItem.ValidFrom;
                    // ValidFrom is raised first to the picker's MinDate and then to the award's
                    // start. For example, an award starting on day 10 and an item starting on day
                    // 3 give the item day 10.
                    if (item.ValidFrom < dtpFrom.MinDate)
                    {
                        item.ValidFrom = dtpFrom.MinDate;
                    }
                    if (item.ValidFrom < dtpFrom.Value)
                    {
                        item.ValidFrom = dtpFrom.Value;
                    }
                    item.ValidTo = cItem.ValidTo;
                    // Mirrors the start clamp: no item ends after the picker's MaxDate or after
                    // the award's ValidTo.
                    if (item.ValidTo > dtpTo.MaxDate)
                    {
                        item.ValidTo = dtpTo.MaxDate;
                    }
                    if (item.ValidTo > dtpTo.Value)
                    {
                        item.ValidTo = dtpTo.Value;
                    }
                    workingAward.AwardItems.Add(item);
                }
                // With no items, the scrollbar and property grid keep whatever they showed before,
                // since ClearAward does not reset them.
                if (workingAward.AwardItems.Count > 0)
                {
                    hScrollBarRef.Minimum = 0;
                    // The bar's index range is 0..Count-1. For example, 25 items give a range of
                    // 0..24 and a LargeChange of 10, while 11 or fewer items give a step of 1.
                    hScrollBarRef.Maximum = workingAward.AwardItems.Count - 1;
                    if (hScrollBarRef.Maximum > 10)
                    {
                        hScrollBarRef.LargeChange = 10;
                    }
                    else
                    {
                        hScrollBarRef.LargeChange = 1;
                    }
                    hScrollBarRef.Refresh();
                    // Starts the grid on the first reference.
                    hScrollBarRef.Value = 0;
                    pgAward.SelectedObject = workingAward.AwardItems[hScrollBarRef.Value];
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                btLoadAward.Enabled = this.Enabled;
            }
        }

        /// <summary>
        /// Shows the AwardItem at the scrollbar position. PropertyGrid edits its SelectedObject
        /// directly, so changes made there go straight into workingAward.AwardItems.
        /// </summary>
        private void hScrollBarRef_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                if (workingAward != null)
                {
                    if (workingAward.AwardItems != null)
                        pgAward.SelectedObject = workingAward.AwardItems[hScrollBarRef.Value];
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Copies the form into workingAward, asks AwardsDatabase.SaveAward to validate and store
        /// it, reports the outcome and rebuilds the local award tree. It needs a workingAward from
        /// btLoadAward_Click; without one, the NullReferenceException is shown as a save error.
        /// </summary>
        private void btApplyChanges_Click(object sender, EventArgs e)
        {
            try
            {
                workingAward.AwardCode = tbAwardCode.Text.Trim().ToUpper();
                workingAward.AwardName = tbAwardName.Text.Trim();
                workingAward.Description = tbAwardDescription.Text.Trim();
                // With no type selected, SelectedItem is null and the call throws into the "Error
                // during save" path.
                workingAward.AwardType = (AwardTypeEnum)Enum.Parse(typeof(AwardTypeEnum), cboAwardType.SelectedItem.ToString());
                workingAward.AwardURL = tbAwardUrl.Text.Trim();
                workingAward.ValidFrom = dtpFrom.Value;
                workingAward.ValidTo = dtpTo.Value;
                workingAward.Valid = cbValid.Checked;
                workingAward.Protected = cbProtected.Checked;
                // These collections are appended to, not replaced, so pressing save twice on the
                // same workingAward adds the same methods, emissions, DXCCs and bands again.
                foreach (object item in lbConfirmation.ListBox.SelectedItems)
                {
                    workingAward.ConfirmationMethod.Add((ConfirmationTypeEnum)Enum.Parse(typeof(ConfirmationTypeEnum), item.ToString()));
                }
                foreach (object item in lbValidation.ListBox.SelectedItems)
                {
                    workingAward.ValidationMethod.Add((ConfirmationTypeEnum)Enum.Parse(typeof(ConfirmationTypeEnum), item.ToString()));
                }
                foreach (object item in lbEmission.ListBox.SelectedItems)
                {
                    workingAward.AllowedEmissionType.Add((EmissionTypeEnum)Enum.Parse(typeof(EmissionTypeEnum), item.ToString()));
                }
                foreach (object item in lbDxcc.CheckedListBox.CheckedItems)
                {
                    // Checked entries are Country objects, and only their DXCC number is stored on
                    // the award.
                    workingAward.AllowedDxcc.Add(((Country)item).Dxcc);
                }
                foreach (object item in lbBands.CheckedListBox.CheckedItems)
                {
                    workingAward.AllowedBands.Add(item.ToString());
                }
                // Items edited in the property grid are only clamped to the pickers'
                // MinDate/MaxDate here, not to the award's own From/To range as on import.
                foreach (AwardItem item in workingAward.AwardItems)
                {
                    if (item.ValidFrom < dtpFrom.MinDate)
                    {
                        item.ValidFrom = dtpFrom.MinDate;
                    }
                    if (item.ValidTo > dtpTo.MaxDate)
                    {
                        item.ValidTo = dtpTo.MaxDate;
                    }
                }
                workingAward.LastUpdated = dtpLastUpdate.Value;
                List<string> bugs;
                // On failure, SaveAward fills bugs with the reasons, and they are shown one per
                // line.
                if (!AwardsDatabase.SaveAward(workingAward, out bugs))
                {
                    MessageBox.Show("Award not saved. " + FwStrings.ListToString(bugs, "\r\n"), "KO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Operation completed", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Runs whether the save succeeded or not, so the tree always reflects the
                // database.
                LoadAvailableAwardList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                MessageBox.Show("Error during save: " + ex.Message, "KO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Resets the award tab and drops workingAward. The property grid, scrollbar and V1 file
        /// name are left as they were.
        /// </summary>
        private void ClearAward()
        {
            workingAward = null;
            tbAwardCode.Text = string.Empty;
            cboAwardType.SelectedIndex = -1;
            cbProtected.Checked = false;
            tbAwardName.Text = string.Empty;
            tbAwardDescription.Text = string.Empty;
            tbAwardUrl.Text = string.Empty;
            dtpFrom.Value = dtpFrom.MinDate;
            dtpFrom.Checked = false;
            dtpTo.Value = dtpTo.MaxDate;
            dtpTo.Checked = false;
            cbValid.Checked = false;
            lbConfirmation.ListBox.SelectedItems.Clear();
            lbValidation.ListBox.SelectedItems.Clear();
            lbEmission.ListBox.SelectedItems.Clear();
            // ClearSelected only removes the highlight; check marks set by SetChecked stay in
            // place.
            lbBands.CheckedListBox.ClearSelected();
            lbDxcc.CheckedListBox.ClearSelected();
            // A new award defaults to being updated now, in UTC.
            dtpLastUpdate.Value = DateTime.UtcNow;
            lblReferenceCount.Text = string.Empty;
        }

        #endregion

        #region Clublog stuff

        /// <summary>
        /// Copies the chosen Clublog rule into the edit box. The Tag keeps the original text so
        /// BtClublogOk_Click can tell a replacement from an addition. With no selection,
        /// SelectedItem is null and the exception is only logged.
        /// </summary>
        private void LbClublogRules_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                tbClublogRule.Text = lbClublogRules.SelectedItem.ToString();
                tbClublogRule.Tag = lbClublogRules.SelectedItem.ToString();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Loads the Clublog data through ClublogManagement; a null result replaces the field with
        /// null and BtClublogSearch_Click then refuses to run.
        /// </summary>
        private void LoadClublogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClublogManagement clm = new ClublogManagement();
                clublogDatabase = clm.LoadClublogDatabase();
                if (clublogDatabase != null)
                {
                    MessageBox.Show("Clublog database loaded " + clublogDatabase.LastUpdate);
                }
                else
                {
                    MessageBox.Show("Error loading CLUBLOG database");
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Has two modes. Without the bulk-update box, it analyzes the single DXCC in
        /// nudClublogDxcc, lists its raw records and shows the periods it built. With the box
        /// checked, it rebuilds the prefix periods of every country in workingCountries from
        /// Clublog, and nothing is written to disk until a Save menu is used.
        /// </summary>
        private void BtClublogSearch_Click(object sender, EventArgs e)
        {
            // An empty ActualExceptions collection is treated the same as no database at all.
            if (clublogDatabase == null || clublogDatabase.ActualExceptions.Count == 0)
            {
                MessageBox.Show("Clublog database is not correctly loaded");
                return;
            }

            try
            {
                workingClublogCountryPrefixes = null;
                workingClublogCountryPrefix = null;
                if (!cboMassiveUpdate.Checked)
                {
                    lbClublog.Clear();
                    lbClublogPeriods.Items.Clear();
                    lbClublogRules.Items.Clear();
                    int dxcc = (int)nudClublogDxcc.Value;

                    // Passing true also writes each matching record as a row in lbClublog.
                    workingClublogCountryPrefixes = AnalyzeDxcc(dxcc, true);
                    RefreshClublogPeriodList();
                }
                else
                {
                    if (workingCountries != null)
                    {
                        foreach (Country country in workingCountries.CountryList)
                        {
                            CountryPrefixes cps = AnalyzeDxcc(country.Dxcc, false);
                            // AnalyzeDxcc returns an empty collection only when it fails, so in
                            // that case the country keeps its existing periods.
                            if (cps.Count > 0)
                            {
                                country.CountryPrefixList = (CountryPrefixes)cps.Clone();
                                // Walks backwards so that RemoveAt never shifts an index that is
                                // still to be visited.
                                for (int i = country.CountryPrefixList.Count - 1; i >= 0; i--)
                                {
                                    if (string.IsNullOrEmpty(country.CountryPrefixList[i].PrefixList))
                                    {
                                        country.CountryPrefixList.RemoveAt(i);
                                        continue;
                                    }
                                }
                            }
                            // Adds one row per country visited, whether or not its periods were
                            // replaced.
                            lbClublog.AddRow(country.CountryName);
                        }
                        MessageBox.Show("Operation completed");
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Builds dated periods of prefix rules for one DXCC from Clublog records flagged as
        /// prefixes. A first pass collects every distinct start and end instant in UTC. Sorted
        /// boundaries T1&lt;T2 give three periods: one open at the start and ending at T1, one from
        /// T1 to T2, and one from T2 that stays open. With no boundaries, a single open period is
        /// made. A second pass appends "^CALL.*|" to each period the record covers, ordered by
        /// callsign. On any exception it logs and returns an empty collection.
        /// </summary>
        private CountryPrefixes AnalyzeDxcc(int dxcc, bool detail)
        {
            CountryPrefixes toReturn = new CountryPrefixes();

            try
            {
                List<DateTime> boundaries = new List<DateTime>();
                // first scan to discover the boundaries
                foreach (ExceptionRecord item in clublogDatabase.ClublogExceptions.OrderBy(x => x.Callsign).ThenBy(x => x?.Start))
                {
                    // Only records whose Adif equals the requested DXCC and that are flagged
                    // IsPrefix take part, in both passes.
                    if (item.Adif == dxcc && item.IsPrefix)
                    { 
                        if (detail)
                        {
                            // The detail row shows the callsign with its UTC start and end, or
                            // nothing where a date is missing.
                            string info = item.Callsign + " Start: " + (item.Start.HasValue ? item.Start.Value.ToUniversalTime().ToString() : string.Empty) +
                                " End: " + (item.End.HasValue ? item.End.Value.ToUniversalTime().ToString() : string.Empty);
                            lbClublog.AddRow(info);
                        }

                        if (item.Start.HasValue)
                        {
                            // The Contains check keeps each instant once, so a record ending
                            // exactly where another starts adds a single boundary.
                            if (!boundaries.Contains(item.Start.Value.ToUniversalTime()))
                                boundaries.Add(item.Start.Value.ToUniversalTime());
                        }
                        if (item.End.HasValue)
                        {
                            if (!boundaries.Contains(item.End.Value.ToUniversalTime()))
                                boundaries.Add(item.End.Value.ToUniversalTime());
                        }
                    }
                }
                // create dinamics periods from found boundaries
                int index = 0;
                // Holds the previous boundary, so each new period starts where the last one ended.
                DateTime? last = null;
                foreach (var item in boundaries.OrderBy(x => x))
                {
                    // The first boundary closes a period that has no start date.
                    if (index++ == 0)
                    {
                        CountryPrefix cp = new CountryPrefix();
                        cp.EndDate = item;
                        last = cp.EndDate;
                        toReturn.Add(cp);
                    }
                    else
                    {
                        CountryPrefix cp = new CountryPrefix();
                        cp.StartDate = last;
                        cp.EndDate = item;
                        last = cp.EndDate;
                        toReturn.Add(cp);
                    }
                }
                // The last boundary opens a final period that has no end date.
                if (last.HasValue)
                {
                    CountryPrefix cp = new CountryPrefix();
                    cp.StartDate = last;
                    toReturn.Add(cp);
                }
                // With no dated records there is one period with neither date, which only undated
                // records and end-only or start-only records fill.
                if (toReturn.Count == 0)
                {
                    CountryPrefix cp = new CountryPrefix();
                    toReturn.Add(cp);
                }

                // second analysis
                foreach (ExceptionRecord item in clublogDatabase.ClublogExceptions.OrderBy(x => x.Callsign).ThenBy(x => x?.Start))
                {
                    if (item.Adif == dxcc && item.IsPrefix)
                    {
                        // Periods are visited ordered by StartDate, with the null start first.
                        foreach (CountryPrefix cp in toReturn.OrderBy(x => x.StartDate))
                        {
                            bool add = false;
                            // EXCEPTION PERIOD
                            // no start and no end: valid in every period
                            if (!item.Start.HasValue && !item.End.HasValue)
                            {
                                add = true;
                            }
                            // ------ END
                            //      [PERIOD] ------ [PERIOD]
                            if (!item.Start.HasValue && item.End.HasValue)
                            {
                                // End-only record, worked with End=T2 and periods (..T1], [T1,T2],
                                // [T2..): the first gets it because T1 <= T2, the second because
                                // T2 <= T2, and the third does not because its start T2 is not <
                                // T2.
                                if (!cp.StartDate.HasValue && !cp.EndDate.HasValue)
                                {
                                    add = true;
                                }
                                if (!cp.StartDate.HasValue && cp.EndDate.HasValue && cp.EndDate <= item.End.Value)
                                {
                                    add = true;
                                }
                                if (cp.StartDate.HasValue && !cp.EndDate.HasValue && cp.StartDate < item.End.Value)
                                {
                                    add = true;
                                }
                                if (cp.StartDate.HasValue && cp.EndDate.HasValue && cp.EndDate <= item.End.Value)
                                {
                                    add = true;
                                }
                            }
                            // START ------
                            //      [PERIOD] ------ [PERIOD]
                            if (item.Start.HasValue && !item.End.HasValue)
                            {
                                // Start-only record, worked with Start=T1 and the same three
                                // periods: the first is skipped because its end T1 is not > T1,
                                // while the second and third get it because their starts are >=
                                // T1.
                                if (!cp.StartDate.HasValue && !cp.EndDate.HasValue)
                                {
                                    add = true;
                                }
                                if (!cp.StartDate.HasValue && cp.EndDate.HasValue && cp.EndDate > item.Start.Value)
                                {
                                    add = true;
                                }
                                if (cp.StartDate.HasValue && !cp.EndDate.HasValue && cp.StartDate >= item.Start.Value)
                                {
                                    add = true;
                                }
                                if (cp.StartDate.HasValue && cp.EndDate.HasValue && cp.StartDate >= item.Start.Value)
                                {
                                    add = true;
                                }
                            }
                            //      [START ------ END]
                            //      [PERIOD] ------ [PERIOD]
                            if (item.Start.HasValue && item.End.HasValue)
                            {
                                // A record with both dates fills only closed periods lying wholly
                                // inside its range; open-ended periods never receive it. For
                                // example, [T1,T2] lands only in the period from T1 to T2.
                                if (cp.StartDate.HasValue && cp.EndDate.HasValue)
                                {
                                    if (cp.StartDate >= item.Start.Value && cp.EndDate <= item.End.Value)
                                    {
                                        add = true;
                                    }
                                }
                            }
                            if (add)
                            {
                                // For a record callsign XX1, this appends "^XX1.*|", a pattern for
                                // calls beginning with that text.
                                cp.PrefixList += "^" + item.Callsign + ".*|";
                            }
                        }
                    }
                }
                foreach (var item in toReturn)
                {
                    // Drops the trailing '|', so the rules are joined as "^A.*|^B.*".
                    item.PrefixList = item.PrefixList.TrimEnd(new char[] { '|' });
                }

                return toReturn;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new CountryPrefixes();
            }
        }
        /// <summary>
        /// Lists clones ordered by StartDate, so changes to listed items never reach
        /// workingClublogCountryPrefixes.
        /// </summary>
        private void RefreshClublogPeriodList()
        {
            try
            {
                lbClublogPeriods.Items.Clear();
                if (workingClublogCountryPrefixes != null)
                {
                    foreach (CountryPrefix item in workingClublogCountryPrefixes.OrderBy(x => x.StartDate))
                    {
                        lbClublogPeriods.Items.Add((CountryPrefix)item.Clone());
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Opens a Clublog period for editing: it clones the selection, splits its rules on '|',
        /// drops empty parts and lists them alphabetically. With nothing selected, the cast throws
        /// and the exception is only logged.
        /// </summary>
        private void LbClublogPeriods_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                workingClublogCountryPrefix = null;
                lbClublogRules.Items.Clear();
                workingClublogCountryPrefix = (CountryPrefix)((CountryPrefix)lbClublogPeriods.SelectedItem).Clone();
                foreach (string info in workingClublogCountryPrefix.PrefixList.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(x => x))
                {
                    lbClublogRules.Items.Add(info);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Removes the rule from the list only; the period changes when BtClublogSaveRules_Click
        /// runs.
        /// </summary>
        private void BtClublogDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbClublogRules.SelectedItem != null)
                {
                    lbClublogRules.Items.RemoveAt(lbClublogRules.SelectedIndex);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Joins the listed rules with '|', skipping blank ones, into workingClublogCountryPrefix;
        /// for example "A", "", "B" give "A|B". It then hands that period to
        /// workingClublogCountryPrefixes.Add and redraws the period list. With no period opened,
        /// the null reference is only logged.
        /// </summary>
        private void BtClublogSaveRules_Click(object sender, EventArgs e)
        {
            try
            {
                workingClublogCountryPrefix.PrefixList = string.Empty;
                foreach (object item in lbClublogRules.Items)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(item.ToString().Trim()))
                        {
                            continue;
                        }
                        workingClublogCountryPrefix.PrefixList += item.ToString() + "|";
                    }
                    catch
                    {
                    }
                }
                if (workingClublogCountryPrefix.PrefixList.EndsWith("|"))
                {
                    workingClublogCountryPrefix.PrefixList = workingClublogCountryPrefix.PrefixList.Substring(0, workingClublogCountryPrefix.PrefixList.Length - 1);
                }
                workingClublogCountryPrefixes.Add(workingClublogCountryPrefix);
                RefreshClublogPeriodList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Adds or replaces a Clublog rule. Text that equals an existing rule after trimming is
        /// ignored. The selected rule is replaced in place only if it still matches the text
        /// captured when it was clicked; otherwise the text is appended at the end.
        /// </summary>
        private void BtClublogOk_Click(object sender, EventArgs e)
        {
            try
            {
                int newIndex = -1;
                foreach (object item in lbClublogRules.Items)
                {
                    if (tbClublogRule.Text.Trim() == item.ToString().Trim())
                    {
                        return;
                    }
                }
                if (lbClublogRules.SelectedItem != null && tbClublogRule.Tag != null && tbClublogRule.Tag.ToString() == lbClublogRules.SelectedItem.ToString())
                {
                    newIndex = lbClublogRules.SelectedIndex;
                    if (newIndex > -1)
                    {
                        lbClublogRules.Items.RemoveAt(newIndex);
                        lbClublogRules.Items.Insert(newIndex, tbClublogRule.Text.Trim());
                    }
                    else
                    {
                        lbClublogRules.Items.Add(tbClublogRule.Text.Trim());
                    }
                }
                else
                {
                    lbClublogRules.Items.Add(tbClublogRule.Text.Trim());
                }
            }
            catch
            {
            }
        }
        #endregion
        #region "Country Management"

        /// <summary>
        /// Same pattern as the Clublog rule list: the text goes into the edit box and the Tag keeps
        /// the original for btOk_Click.
        /// </summary>
        private void lbRules_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                tbRule.Text = lbRules.SelectedItem.ToString();
                tbRule.Tag = lbRules.SelectedItem.ToString();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Opens a country period for editing. It clones the period, lists its rules
        /// alphabetically, loads its dates into the pickers and keeps the original rule text for
        /// UNDO. The finally block always switches into edit mode, which disables the period list.
        /// </summary>
        private void LbPeriods_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                btRestart.Tag = null;
                if (lbPeriods.SelectedItem != null)
                {
                    if (lbPeriods.SelectedItem.GetType() == typeof(CountryPrefix))
                    {
                        string clickedItem = lbPeriods.SelectedItem.ToString();
                        lbRules.Items.Clear();

                        workingCountryPrefix = (CountryPrefix)((CountryPrefix)lbPeriods.SelectedItem).Clone();
                        // Split runs without RemoveEmptyEntries, so an empty PrefixList shows as
                        // one blank rule; BtSaveRules_Click later skips blanks.
                        foreach (string info in workingCountryPrefix.PrefixList.Split(new char[] { '|' }).OrderBy(x => x))
                        {
                            lbRules.Items.Add(info);
                        }


                        try
                        {
                            if (workingCountryPrefix.StartDate == null)
                            {
                                dtpStart.Checked = false;
                            }
                            else
                            {
                                dtpStart.Checked = true;
                                // SpecifyKind only labels the stored value as UTC; no time-zone
                                // conversion happens.
                                dtpStart.Value = DateTime.SpecifyKind(workingCountryPrefix.StartDate.Value, DateTimeKind.Utc);
                            }
                        }
                        catch
                        {
                            // A date the picker cannot show throws on assignment and the picker is
                            // left unchecked, which would save the period as open-ended.
                            dtpStart.Checked = false;
                        }
                        try
                        {
                            if (workingCountryPrefix.EndDate == null)
                            {
                                dtpEnd.Checked = false;
                            }
                            else
                            {
                                dtpEnd.Checked = true;
                                dtpEnd.Value = DateTime.SpecifyKind(workingCountryPrefix.EndDate.Value, DateTimeKind.Utc);
                            }
                        }
                        catch
                        {
                            dtpEnd.Checked = false;
                        }
                        // Keeps the rule text as it was before editing, for btRestart_Click.
                        btRestart.Tag = workingCountryPrefix.PrefixList;

                        if (!string.IsNullOrEmpty(clickedItem))
                        {
                            // The handler is detached while the matching item is reselected, so
                            // the assignment does not run this method again.
                            lbPeriods.SelectedIndexChanged -= LbPeriods_SelectedIndexChanged;
                            lbPeriods.SelectedIndex = lbPeriods.FindStringExact(clickedItem);
                            lbPeriods.SelectedIndexChanged += LbPeriods_SelectedIndexChanged;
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
                LockMode(true);
            }
        }

        /// <summary>
        /// Removes the rule from the list only; the period changes when BtSaveRules_Click runs.
        /// </summary>
        private void btDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbRules.SelectedItem != null)
                {
                    lbRules.Items.RemoveAt(lbRules.SelectedIndex);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the selected rule one place up. The top rule stays where it is, and with no
        /// selection the exception is swallowed.
        /// </summary>
        private void btUp_Click(object sender, EventArgs e)
        {
            try
            {
                string tmp = lbRules.SelectedItem.ToString();
                int index = lbRules.SelectedIndex;
                if (index == 0)
                {
                    return;
                }
                lbRules.Items.Insert(index - 1, tmp);
                lbRules.Items.RemoveAt(lbRules.SelectedIndex);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the rule and reinserts it one place lower; for example, with three rules, the
        /// one at index 1 ends at index 2. The last rule stays where it is.
        /// </summary>
        private void btDown_Click(object sender, EventArgs e)
        {
            try
            {
                string tmp = lbRules.SelectedItem.ToString();
                int index = lbRules.SelectedIndex;
                if (index >= lbRules.Items.Count - 1)
                {
                    return;
                }
                lbRules.Items.RemoveAt(lbRules.SelectedIndex);
                lbRules.Items.Insert(index + 1, tmp);
            }
            catch
            {
            }
        }

        /// <summary>
        /// UNDO puts back the rules as they were when the period was opened, then leaves edit mode.
        /// If no period was opened, it only leaves edit mode. workingCountryPrefixes is not
        /// touched, because rules reach it only through BtSaveRules_Click.
        /// </summary>
        private void btRestart_Click(object sender, EventArgs e)
        {
            try
            {
                if (btRestart.Tag != null)
                {
                    string[] list = btRestart.Tag.ToString().Split(new char[] { '|' });
                    lbRules.Items.Clear();
                    foreach (string item in list)
                    {
                        lbRules.Items.Add(item);
                    }
                }
            }
            finally
            {
                LockMode(false);
            }
        }

        /// <summary>
        /// Same add-or-replace rule as BtClublogOk_Click, applied to the country rule list.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                int newIndex = -1;
                foreach (object item in lbRules.Items)
                {
                    if (tbRule.Text.Trim() == item.ToString().Trim())
                    {
                        return;
                    }
                }
                if (lbRules.SelectedItem != null && tbRule.Tag != null && tbRule.Tag.ToString() == lbRules.SelectedItem.ToString())
                {
                    newIndex = lbRules.SelectedIndex;
                    if (newIndex > -1)
                    {
                        lbRules.Items.RemoveAt(newIndex);
                        lbRules.Items.Insert(newIndex, tbRule.Text.Trim());
                    }
                    else
                    {
                        lbRules.Items.Add(tbRule.Text.Trim());
                    }
                }
                else
                {
                    lbRules.Items.Add(tbRule.Text.Trim());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the edit box, the selection and the test results without leaving edit mode.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            try
            {
                tbRule.Text = string.Empty;
                tbRule.Tag = string.Empty;
                lbRules.SelectedIndex = -1;

                tbFoundString.Text = string.Empty;
                tbRegexp.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Confirmation of the country periods
        /// </summary>
        private void BtSaveRules_Click(object sender, EventArgs e)
        {
            try
            {
                // Once saved, UNDO has no earlier text to restore.
                btRestart.Tag = null;
                // The period is rebuilt from the pickers and the rule list rather than from
                // workingCountryPrefix, so the dates on screen define it.
                CountryPrefix prefixList = new CountryPrefix();
                // An unchecked picker stores null, meaning the period has no start (or no end).
                prefixList.StartDate = dtpStart.Checked == false ? null : (DateTime?)DateTime.SpecifyKind(dtpStart.Value, DateTimeKind.Utc);
                prefixList.EndDate = dtpEnd.Checked == false ? null : (DateTime?)DateTime.SpecifyKind(dtpEnd.Value, DateTimeKind.Utc);
                prefixList.PrefixList = string.Empty;
                // Blank rules are skipped and the rest are joined with '|'.
                foreach (object item in lbRules.Items)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(item.ToString().Trim()))
                        {
                            continue;
                        }
                        prefixList.PrefixList += item.ToString() + "|";
                    }
                    catch
                    {
                    }
                }
                if (prefixList.PrefixList.EndsWith("|"))
                {
                    prefixList.PrefixList = prefixList.PrefixList.Substring(0, prefixList.PrefixList.Length - 1);
                }

                // The open country is not changed here; FormToCountry copies
                // workingCountryPrefixes into it when the country is saved.
                workingCountryPrefixes.Add(prefixList);
                RefreshPeriodList();
                LockMode(false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected period from workingCountryPrefixes
        /// through CountryPrefixes.Remove, passing a clone of the listed item. Cancel returns
        /// inside the try, so the finally block still leaves edit mode and refreshes the list.
        /// </summary>
        private void BtDeletePeriod_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Confirm removal of period?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }

                if (lbPeriods.SelectedItem != null)
                {
                    if (lbPeriods.SelectedItem.GetType() == typeof(CountryPrefix))
                    {
                        CountryPrefix prefixList = (CountryPrefix)((CountryPrefix)lbPeriods.SelectedItem).Clone();
                        workingCountryPrefixes.Remove(prefixList);
                        lbRules.Items.Clear();
                        tbRule.Text = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LockMode(false);
                RefreshPeriodList();
            }
        }

        /// <summary>
        /// Enters edit mode without opening a period, so the rules and dates already on screen
        /// become the start of the new period.
        /// </summary>
        private void BtNewPeriod_Click(object sender, EventArgs e)
        {
            LockMode(true);
        }

        /// <summary>
        /// Switches between two exclusive groups. With true, the rule editor and period deletion
        /// are enabled while the period list and country buttons are disabled; false reverses both.
        /// </summary>
        private void LockMode(bool locked)
        {
            try
            {
                lbPeriods.Enabled = !locked;
                btSaveCountry.Enabled = !locked;
                btNewCountry.Enabled = !locked;
                btDeleteCountry.Enabled = !locked;
                btCloneCountry.Enabled = !locked;
                btSaveRules.Enabled = locked;
                btRestart.Enabled = locked;
                btOk.Enabled = locked;
                btCancel.Enabled = locked;
                btUp.Enabled = locked;
                btDown.Enabled = locked;
                btDel.Enabled = locked;
                lbRules.Enabled = locked;
                btDeletePeriod.Enabled = locked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Lists the periods of the country being edited
        /// </summary>
        private void RefreshPeriodList()
        {
            // Lists clones ordered by StartDate, with the open start first. When
            // workingCountryPrefixes is null, as after ClearCountryField, it becomes an empty
            // collection so later Add calls have a target.
            try
            {
                lbPeriods.Items.Clear();
                if (workingCountryPrefixes != null)
                {
                    foreach (CountryPrefix item in workingCountryPrefixes.OrderBy(x => x.StartDate))
                    {
                        lbPeriods.Items.Add((CountryPrefix)item.Clone());
                    }
                }
                else
                {
                    workingCountryPrefixes = new CountryPrefixes();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Sorts workingCountries and rebuilds the country tree: green for active countries, red
        /// with a grey background for inactive ones, and a country without a name left out.
        /// </summary>
        private void LoadCountryList()
        {
            try
            {
                workingCountries.CountryList.Sort();
                treeViewCountries.BeginUpdate();
                treeViewCountries.SuspendLayout();
                string theNode = string.Empty;
                if (treeViewCountries.SelectedNode != null)
                    theNode = treeViewCountries.SelectedNode.Name;
                treeViewCountries.Nodes.Clear();

                treeViewCountries.ImageList = imageListCountries;
                TreeNode mainNode = new TreeNode() { Name = "mainNode", Text = "Countries", ImageKey = "Home.ico", SelectedImageKey = "Home.ico" };
                treeViewCountries.Nodes.Add(mainNode);
                treeViewCountries.ImageList.Images.Add("Red", FwGraphic.CreateColoredImage(Color.Red));
                treeViewCountries.ImageList.Images.Add("Gold", FwGraphic.CreateColoredImage(Color.Gold));
                treeViewCountries.ImageList.Images.Add("Green", FwGraphic.CreateColoredImage(Color.Green));

                foreach (Country country in workingCountries.CountryList)
                {
                    foreach (CountryPrefix cp in country.CountryPrefixList)
                    {
                        if (cp.StartDate.HasValue)
                        {
                            cp.StartDate = cp.StartDate.Value;
                        }
                        if (cp.EndDate.HasValue)
                        {
                            cp.EndDate = cp.EndDate.Value;
                        }
                    }
                    // Nameless countries stay in workingCountries; they are only hidden from the
                    // tree.
                    if (string.IsNullOrEmpty(country.CountryName))
                    {
                        continue;
                    }
                    // The Tag carries the Country itself, which TreeViewCountries_DoubleClick
                    // reads.
                    TreeNode n = new TreeNode(country.ToString()) { Tag = country };
                    string icon = "Home.ico";
                    if (country.Active)
                    {
                        icon = "Green";
                    }
                    else
                    {
                        icon = "Red";
                    }
                    n.ImageIndex = treeViewCountries.ImageList.Images.IndexOfKey(icon);
                    n.SelectedImageIndex = treeViewCountries.ImageList.Images.IndexOfKey(icon);
                    if (!country.Active)
                    {
                        n.BackColor = Color.LightGray;
                    }
                    mainNode.Nodes.Add(n);
                }

                if (!string.IsNullOrEmpty(theNode))
                {
                    try
                    {
                        treeViewCountries.SelectedNode = treeViewCountries.Nodes[theNode];
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                treeViewCountries.ExpandAll();
                treeViewCountries.ResumeLayout();
                treeViewCountries.EndUpdate();
            }
        }

        /// <summary>
        /// Selects the node under the pointer on any mouse button; clicking empty space sets the
        /// selection to null.
        /// </summary>
        private void treeViewCountries_MouseDown(object sender, MouseEventArgs e)
        {
            treeViewCountries.SelectedNode = treeViewCountries.GetNodeAt(e.X, e.Y);
        }

        /// <summary>
        /// Loads the double-clicked country into the form. The finally block disables the tree even
        /// when the root was double-clicked, and Save, Clone, Delete or Cancel enables it again.
        /// </summary>
        private void TreeViewCountries_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (treeViewCountries.SelectedNode == null || treeViewCountries.SelectedNode.Tag == null)
                {
                    return;
                }
                if (treeViewCountries.SelectedNode.Tag.GetType() == typeof(Country))
                {
                    Country country = (Country)treeViewCountries.SelectedNode.Tag;
                    CountryToForm(country);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LockCountries(true);
            }
        }

        private void treeViewCountries_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Disabled while a country is open, so the form cannot be switched to another country
        /// before it is saved or dropped.
        /// </summary>
        private void LockCountries(bool locked)
        {
            treeViewCountries.Enabled = !locked;
        }

        /// <summary>
        /// The call is tested again on every keystroke.
        /// </summary>
        private void tbTestCall_TextChanged(object sender, EventArgs e)
        {
            TestCall();
        }

        private void DtpQsoDate_ValueChanged(object sender, EventArgs e)
        {
            TestCall();
        }

        /// <summary>
        /// Splits the test call into prefix and base call, then asks workingCountries which country
        /// it belongs to at the chosen date, taken as UTC. The matched text and regular expression
        /// appear through TheCountries_RegexpFoundEvent during the search. Any error goes to a
        /// message box instead of the log.
        /// </summary>
        private void TestCall()
        {
            try
            {
                // The outputs are cleared first, so the found fields show only what this search
                // raised.
                tbCall.Text = string.Empty;
                tbPrefix.Text = string.Empty;
                tbCountry.Text = string.Empty;
                tbFoundString.Text = string.Empty;
                tbRegexp.Text = string.Empty;
                if (string.IsNullOrEmpty(tbTestCall.Text.Trim()))
                {
                    return;
                }
                string call = string.Empty;
                string prefix = string.Empty;
                string suffix = string.Empty;
                FwHam.ExtractCallsign(tbTestCall.Text.Trim(), out call, out prefix, out suffix, true);
                tbPrefix.Text = prefix;
                tbCall.Text = call;
                Country country = workingCountries.SearchCallsign(tbTestCall.Text, DateTime.SpecifyKind(dtpQsoDate.Value, DateTimeKind.Utc), true, false);
                tbCountry.Text = country.ToString() + " [" + country.Dxcc.ToString() + "]";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empties the country form and drops the working periods, leaving browsing mode on.
        /// </summary>
        private void ClearCountryField()
        {
            try
            {
                workingCountryPrefix = null;
                workingCountryPrefixes = null;
                btRestart.Tag = null;
                // The Tag becomes an empty string rather than null, so for a new country
                // btSaveCountry_Click sees the name as changed.
                tbCountryName.Tag = string.Empty;
                tbCountryName.Text = string.Empty;
                cbActive.Checked = false;
                nudDXCC.Value = 0;
                // Resets the red marking that CountryToForm applies when a continent cannot be
                // matched.
                nudDXCC.BackColor = SystemColors.Window;
                nudCQ.Value = 0;
                nudCQ.BackColor = SystemColors.Window;
                nudITU.Value = 0;
                nudITU.BackColor = SystemColors.Window;
                // Index 0 is the first continent listed in the designer.
                cboContinent.SelectedIndex = 0;
                cboContinent.BackColor = SystemColors.Window;
                tbArrlPrefix.Text = string.Empty;
                nudLatitude.Value = 0;
                nudLatitude.BackColor = SystemColors.Window;
                nudLongitude.Value = 0;
                nudLongitude.BackColor = SystemColors.Window;
                rbN.Checked = true;
                rbW.Checked = true;
                dtpStart.Value = DateTime.UtcNow;
                dtpStart.Checked = false;
                dtpEnd.Value = DateTime.UtcNow;
                dtpEnd.Checked = false;
                tbComment.Text = string.Empty;
                tbRule.Text = string.Empty;
                tbRule.Tag = string.Empty;
                lbRules.Items.Clear();
                lbPeriods.Items.Clear();
                ucAdditionalITUZone.Text = string.Empty;
                ucAdditionalCQZone.Text = string.Empty;
                lbPeriods.Items.Clear();
                lbRules.Items.Clear();
                tbRule.Text = string.Empty;
                LockMode(false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LockMode(false);
            }
        }

        /// <summary>
        /// Builds a country from the form and rejects DXCC 0. When the name differs from the one
        /// loaded, it first calls Remove with the DXCC and the name now in the form. It then adds
        /// the country and clears the form. The finally block always rebuilds the tree and enables
        /// it again.
        /// </summary>
        private void btSaveCountry_Click(object sender, EventArgs e)
        {
            try
            {
                Country country = FormToCountry();
                if (country != null)
                {
                    if (country.Dxcc == 0)
                    {
                        MessageBox.Show("YOU SET DXCC = 0 (INVALID)");
                        nudDXCC.Focus();
                        return;
                    }
                    // The Tag holds the name the country had when it was opened.
                    if (tbCountryName.Tag != null && tbCountryName.Text != tbCountryName.Tag.ToString())
                    {
                        workingCountries.Remove(country.Dxcc, country.CountryName);
                    }
                    workingCountries.Add(country, true);
                    // The longest rule length bounds the callsign test; a longer rule just saved
                    // would otherwise be skipped until the file is loaded again.
                    workingCountries.RefreshCountry();
                    ClearCountryField();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LoadCountryList();
                LockCountries(false);
            }
        }

        /// <summary>
        /// Adds an inactive copy of the form's country with " [CLONED]" appended to its name, then
        /// clears the form.
        /// </summary>
        private void BtCloneCountry_Click(object sender, EventArgs e)
        {
            try
            {
                Country country = FormToCountry();
                if (country != null)
                {
                    country.CountryName += " [CLONED]";
                    country.Active = false;
                    workingCountries.Add(country, false);
                    ClearCountryField();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LoadCountryList();
                LockCountries(false);
            }
        }

        /// <summary>
        /// Clears the form for a new country and disables the tree until the country is saved or
        /// cancelled.
        /// </summary>
        private void btNewCountry_Click(object sender, EventArgs e)
        {
            try
            {
                ClearCountryField();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LoadCountryList();
                LockCountries(true);
            }
        }

        /// <summary>
        /// After confirmation, removes the country that matches the form's DXCC and current name;
        /// DXCC 0 is refused.
        /// </summary>
        private void btDeleteCountry_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("You're about to DELETE this country from DXCC list. Continue?", "WARNING - DATA LOSS", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                {
                    return;
                }
                Country country = FormToCountry();
                if (country != null)
                {
                    if (country.Dxcc == 0)
                    {
                        MessageBox.Show("DXCC MUST BE SET");
                        nudDXCC.Focus();
                        return;
                    }
                    workingCountries.Remove(country.Dxcc, country.CountryName);
                    ClearCountryField();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                LoadCountryList();
                LockCountries(false);
            }
        }

        /// <summary>
        /// Drops every unsaved edit; periods were edited only as clones, so workingCountries is
        /// unchanged.
        /// </summary>
        private void BtCancelCountry_Click(object sender, EventArgs e)
        {
            ClearCountryField();
            LockCountries(false);
        }

        /// <summary>
        /// Fills the form from a country, working on a clone of its period list. NumericUpDown
        /// throws for a value outside its range, for example an IARU region outside 1..3. The
        /// exception is logged at DEBUG and the remaining fields stay empty.
        /// </summary>
        private void CountryToForm(Country country)
        {
            try
            {
                ClearCountryField();
                workingCountryPrefixes = (CountryPrefixes)country.CountryPrefixList.Clone();
                RefreshPeriodList();
                tbCountryName.Text = country.CountryName;
                // Keeps the original name so btSaveCountry_Click can detect a rename.
                tbCountryName.Tag = country.CountryName;
                if (country.Active)
                {
                    cbActive.Checked = true;
                }
                else
                {
                    cbActive.Checked = false;
                }
                nudDXCC.Value = country.Dxcc;
                nudCQ.Value = country.CqZone;
                nudITU.Value = country.ItuZone;
                nudIaruRegion.Value = country.IaruRegion;
                try
                {
                    // FindString matches by prefix, so "EU" selects "EU EUROPE"; an unknown code
                    // gives -1, which clears the selection without entering the catch.
                    cboContinent.SelectedIndex = cboContinent.FindString(country.Continent);
                }
                catch
                {
                    cboContinent.SelectedIndex = 0;
                    cboContinent.BackColor = Color.Red;
                }
                tbArrlPrefix.Text = country.ArrlPrefix;
                // Magnitudes go into the boxes and the sign into the radio buttons; for example,
                // latitude -12.5 shows as 12.5 with S. Zero counts as S and W.
                nudLatitude.Value = (decimal)Math.Abs(country.Latitude);
                nudLongitude.Value = (decimal)Math.Abs(country.Longitude);
                if (country.Latitude > 0)
                {
                    rbN.Checked = true;
                }
                else
                {
                    rbS.Checked = true;
                }
                if (country.Longitude > 0)
                {
                    rbE.Checked = true;
                }
                else
                {
                    rbW.Checked = true;
                }
                // Extra zones are joined with commas; for example, [3, 4] shows as "3,4".
                foreach (int zone in country.CqZoneList)
                {
                    ucAdditionalCQZone.Text += zone.ToString() + ",";
                }
                ucAdditionalCQZone.Text = ucAdditionalCQZone.Text.TrimEnd(new char[] { ',' });
                foreach (int zone in country.ItuZoneList)
                {
                    ucAdditionalITUZone.Text += zone.ToString() + ",";
                }
                ucAdditionalITUZone.Text = ucAdditionalITUZone.Text.TrimEnd(new char[] { ',' });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.Level.DEBUG);
            }
        }

        /// <summary>
        /// Always returns a Country, never null. If a step throws, the exception is logged and the
        /// fields not yet set keep their defaults, so callers' null checks always pass.
        /// </summary>
        private Country FormToCountry()
        {
            Country country = new Country();
            try
            {
                country.CountryName = tbCountryName.Text.Trim();
                country.Dxcc = (int)nudDXCC.Value;
                country.ItuZone = (int)nudITU.Value;
                country.CqZone = (int)nudCQ.Value;
                country.IaruRegion = (int)nudIaruRegion.Value;
                // Keeps only the two-letter code of entries like "EU EUROPE"; text shorter than
                // two characters throws and ends the copy here.
                country.Continent = cboContinent.Text.Substring(0, 2);
                country.ArrlPrefix = tbArrlPrefix.Text;
                country.Latitude = (double)nudLatitude.Value;
                if (rbS.Checked)
                {
                    // S and W turn the magnitudes back into negative values, reversing
                    // CountryToForm.
                    country.Latitude = country.Latitude * -1;
                }
                country.Longitude = (double)nudLongitude.Value;
                if (rbW.Checked)
                {
                    country.Longitude = country.Longitude * -1;
                }
                // Side effect: the period list on screen is emptied every time a country is built
                // from the form.
                lbPeriods.Items.Clear();
                if (!string.IsNullOrEmpty(ucAdditionalCQZone.Text))
                {
                    // int.TryParse accepts surrounding spaces and skips anything else; for
                    // example, "3, 4,x,3" gives [3, 4].
                    foreach (string item in ucAdditionalCQZone.Text.Split(new char[] { ',' }))
                    {
                        int zone = 0;
                        if (int.TryParse(item, out zone) && !country.CqZoneList.Contains(zone))
                        {
                            country.CqZoneList.Add(zone);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(ucAdditionalITUZone.Text))
                {
                    foreach (string item in ucAdditionalITUZone.Text.Split(new char[] { ',' }))
                    {
                        int zone;
                        if (int.TryParse(item, out zone) && !country.ItuZoneList.Contains(zone))
                        {
                            country.ItuZoneList.Add(zone);
                        }
                    }
                }
                country.CountryPrefixList = new CountryPrefixes();
                // Periods are copied as clones ordered by StartDate. When workingCountryPrefixes
                // is null, OrderBy throws and the country keeps an empty period list.
                foreach (CountryPrefix item in workingCountryPrefixes.OrderBy(x => x.StartDate))
                {
                    country.CountryPrefixList.Add((CountryPrefix)item.Clone());
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            return country;
        }

        /// <summary>
        /// Loads the country file into workingCountries, hooks the match event used by TestCall and
        /// builds the tree. The finally block switches the menu into the loaded state even if
        /// loading failed.
        /// </summary>
        private async void loadCountriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                workingCountries = await new ConfigurationLogic().LoadCountriesAsync(false, "");
                // Only the loaded table raises matches into tbFoundString and tbRegexp; the empty
                // table the form starts with was never subscribed.
                workingCountries.RegexpFoundEvent += TheCountries_RegexpFoundEvent;
                LoadCountryList();
                MessageBox.Show("File loaded from " + FwFile.ComposeFilename("country.xml", ActionEnum.none), "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                loadCountriesToolStripMenuItem.Enabled = false;
                closeCountryToolStripMenuItem.Enabled = true;
                saveToolStripMenuItem.Enabled = true;
                saveToFileToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Unhooks the event and replaces the table with an empty one, leaving only the root node;
        /// the country form itself is not cleared.
        /// </summary>
        private void closeCountryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                workingCountries.RegexpFoundEvent -= TheCountries_RegexpFoundEvent;
                workingCountries = new Countries();
                LoadCountryList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                loadCountriesToolStripMenuItem.Enabled = true;
                closeCountryToolStripMenuItem.Enabled = false;
                saveToolStripMenuItem.Enabled = false;
                saveToFileToolStripMenuItem.Enabled = false;
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes an empty file name, unlike "Save to file", which passes the path chosen
                // in the dialog.
                new ConfigurationLogic().SaveCountries(workingCountries, "");
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog() { Filter = "*.xml|*.xml" };
                // Cancelling the dialog writes nothing.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    new ConfigurationLogic().SaveCountries(workingCountries, sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Raised by workingCountries during a callsign search with the matching regular expression
        /// and callsign, which are shown on the test panel.
        /// </summary>
        private void TheCountries_RegexpFoundEvent(string regularExpression, string callsign)
        {
            try
            {
                tbFoundString.Text = callsign;
                tbRegexp.Text = regularExpression;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion "CountryManagement"
    }
}
