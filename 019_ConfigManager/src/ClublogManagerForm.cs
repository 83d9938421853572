/*
 * Loads a Clublog entity database and applies its entities to the local country list.
 * LoadClublogClick fills clublogData, and ImportClublogEntities needs it: the import walks
 * clublogData.Entities, updates or creates a Country in countries for each one, then branches on
 * mergeCheck. With the box cleared it rebuilds the prefix views for the single DXCC in dxccUpDown;
 * with it checked it attaches a prefix list to every country. ShowSelectedItem copies the chosen
 * list entry into callsignInput. Exceptions inside each handler's try block are written to the log
 * and not rethrown.
 */
using System;
using System.Windows.Forms;

using NORDABEX.BE;
using NORDABEX.BE.External;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Controls;
using NORDABEX.Logger;

public sealed partial class ClublogManagerForm : NORDABEX.Controls.NORDABEXFormBase
{
    /// <summary>
    /// Set to null at the start of every import and refilled only on the non-merge path, from
    /// GetPrefixes for the DXCC in dxccUpDown.
    /// </summary>
    private CountryPrefixes editedPrefixes;
    /// <summary>
    /// Cleared together with editedPrefixes on import, so no prefix stays selected once the country
    /// data has changed.
    /// </summary>
    private CountryPrefix currentPrefix;
    private System.ComponentModel.IContainer components;
    private MenuStrip mainMenu;
    private ToolStripMenuItem fileMenuItem;
    private TabControl mainTabs;
    private TabPage mainTabPage;
    private SplitContainer outerSplit;
    private SplitContainer innerSplit;
    private TreeView countryTree;
    private ImageList treeImages;
    private TextBox nameBox;
    private TextBox callBox;
    private TextBox notesBox;
    private Label nameLabel;
    private Label callLabel;
    private DateTimePicker lastUpdatedPicker;
    private Label startDateLabel;
    private Label endLabel;
    private CheckBox activeCheck;
    private Label activeLabel;
    private TextBox prefixBox;
    private ColorDialog colorDialog;
    private ListBox countryListBox2;
    private TextBox searchBox;
    private Label searchLabel;
    private Label dxccLabel;
    private DateTimePicker endDatePicker;
    private Label endDateLabel;
    private DateTimePicker startDatePicker;
    private Panel optionsPanel;
    private RadioButton allRadio;
    private RadioButton filterRadio;
    private NumericUpDown zoneUpDown;
    private Label zoneLabel;
    private Panel modePanel;
    private RadioButton manualRadio;
    private RadioButton autoRadio;
    private NumericUpDown ituUpDown;
    private Label ituLabel;
    private TextBox remarksBox;
    private Label remarksLabel;
    private ComboBox continentCombo;
    private Label continentLabel;
    private NumericUpDown latUpDown;
    private Label latLabel;
    private NumericUpDown lonUpDown;
    private Label lonLabel;
    private NumericUpDown gmtUpDown;
    private Label gmtLabel;
    private CheckBox deletedCheck;
    private Label deletedLabel;
    private Button loadButton;
    private Button deleteButton;
    private Button clearButton;
    private TextBox callsignEditor;
    private Button saveButton;
    private Button addPrefixButton;
    private Button clearFieldsButton;
    private Button exportButton;
    private Button importButton;
    private Button applyButton;
    private NumericUpDown yearUpDown;
    private Label yearLabel;
    private ToolStripMenuItem editMenuItem;
    private ToolStripMenuItem clublogMenuItem;
    private ToolStripMenuItem loadMenuItem;
    private ToolStripMenuItem saveMenuItem;
    private ToolStripMenuItem exitMenuItem;
    private UCText prefixText;
    private UCText commentText;
    private TextBox statusBox;
    private Label statusLabel;
    private Label infoLabel;
    private Label sourceLabel;
    private TextBox callsignTextBox;
    private TextBox countryTextBox;
    private ToolStripMenuItem optionsMenuItem;
    private ToolTip tooltips;
    private Button browseButton2;
    private ListBox countryListBox;
    private Button cancelButton;
    private Button browseButton;
    private Button copyButton;
    private Button pasteButton;
    private ToolStripMenuItem languageMenuItem;
    private TabPage prefixTab;
    private Button moveUpButton;
    private NumericUpDown dxccUpDown;
    private ListBox prefixEntriesBox;
    /// <summary>
    /// Expression-bodied, so each access re-reads entityListBox. Both this and
    /// dje_z8AKLMTE8K8REXG8BP5GR4_ejd name that one control, so clearing it through either name
    /// empties the same list.
    /// </summary>
    private ListBox prefixListBox => entityListBox;
    private Button removePrefixButton;
    private Button moveDownButton;
    private Button resetButton;
    private TextBox callsignInput;
    private CheckBox mergeCheck;
    private UCAdvancedListbox advancedList;
    private ToolStripMenuItem saveMenuItem2;
    private ToolStripMenuItem importMenuItem;
    private ToolStripMenuItem resetMenuItem;
    private CountryPrefixes countryPrefixes;
    private CountryPrefix loadedPrefix;
    /// <summary>
    /// Starts as an empty instance, so the null guard in ImportClublogEntities fires only after
    /// LoadClublogDatabase has returned null. A load that throws leaves the previous value in
    /// place.
    /// </summary>
    private Clublog clublogData = new Clublog();
    /// <summary>
    /// Entries are looked up by DXCC number through the indexer and written back with Add(...,
    /// true) after each change.
    /// </summary>
    private Countries countries = new Countries();
    // Controls that the layout (ClublogManagerForm.3.cs) creates and that no file declared.
    private ToolStripMenuItem dataMenuItem;
    private ToolStripMenuItem applyMenuItem;
    private ToolStripMenuItem loadConfigMenuItem;
    private Button refreshPrefixButton;
    private ListBox entityListBox;
    private Button confirmButton;
    private Button addEntityButton;
    private Label startLabel;
    private TextBox startDateBox;
    private ImageList imageList;
    // The handler pieces (.2, .4, .5, NORDABEX/ConfigManager/ClublogManagerForm.cs) come from
    // another version that named the same controls otherwise; these names point at the layout's.
    private TreeView tvCountryList => countryTree;
    private ImageList tvCountryImageList => imageList;
    private TextBox txtCallsign => startDateBox;
    private NumericUpDown txtCQZone => lonUpDown;
    private NumericUpDown txtARRL_ZONE => yearUpDown;
    private ComboBox cboContinent => continentCombo;
    private ListBox dje_z8AKLMTE8K8REXG8BP5GR4_ejd => entityListBox;
    private Button dje_zQRBT27ERCBJAKD2_ejd => refreshPrefixButton;
    private Button dje_zAYBLEV5CUF3HDKQ_ejd => confirmButton;
    private ToolStripMenuItem dje_zMV2PKTBNBH73BR4GGEAM3_ejd => applyMenuItem;
    private void dje_zJ3K6JKUUPZBAXWQ_ejd() => Binding();

    public ClublogManagerForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// With no selection, SelectedItem is null and ToString throws. The catch logs it and leaves
    /// callsignInput unchanged.
    /// </summary>
    private void ShowSelectedItem(object sender, EventArgs e)
    {
        try
        {
            this.callsignInput.Text = this.prefixListBox.SelectedItem.ToString();
            this.callsignInput.Tag = this.prefixListBox.SelectedItem.ToString();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default);
        }
    }

    private void LoadClublogClick(object sender, EventArgs e)
    {
        try
        {
            ClublogManagement mClublog = new ClublogManagement();
            // The result replaces clublogData even when it is null, which later blocks an import
            // until a load succeeds.
            clublogData = mClublog.LoadClublogDatabase();
            if (clublogData != null)
            {
                MessageBox.Show(Program.ResourceManager.GetString("src.CountryEditor.btnLoadClublogDatabase_Click") + clublogData.LastUpdate);
            }
            else
            {
                MessageBox.Show(Program.ResourceManager.GetString("src.CountryEditor.btnLoadClublogDatabase_Click1"));
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default);
        }
    }

    private void ImportClublogEntities(object sender, EventArgs e)
    {
        // Checked before the try block, so a missing database only shows a message and never
        // reaches the log.
        if (clublogData == null)
        {
            MessageBox.Show(Program.ResourceManager.GetString("src.CountryEditor.btnUpdateFromClublog_Click"));
            return;
        }
        try
        {
            editedPrefixes = null;
            currentPrefix = null;

            foreach (EntityRecord mEntity in clublogData.Entities)
            {
                // Valid decides the path. An existing entry gets name, prefix, coordinates and
                // active state updated but keeps its continent and CQ zone; a new entry also takes
                // Cont and CQZone from Clublog.
                Country mC = countries[mEntity.Adif];
                System.Globalization.TextInfo myTI = System.Globalization.CultureInfo.CurrentCulture.TextInfo;
                if (mC.Valid)
                {
                    // ToTitleCase leaves all-uppercase words as they are, hence the ToLower first:
                    // "UNITED STATES" becomes "united states" and then "United States".
                    mC.CountryName = myTI.ToTitleCase(mEntity.Name.ToLower());
                    mC.ArrlPrefix = mEntity.Prefix;
                    mC.Latitude = mEntity.Latitude;
                    mC.Longitude = mEntity.Longitude;
                    // Active is the inverse of Deleted, so an entity Clublog marks deleted is
                    // stored as inactive, not removed.
                    mC.Active = !(mEntity.Deleted);

                    countries.Add(mC, true);
                }
                else
                {
                    Country pC = new Country();
                    pC.Dxcc = mEntity.Adif;
                    pC.CountryName = myTI.ToTitleCase(mEntity.Name.ToLower());
                    pC.Active = !(mEntity.Deleted);
                    pC.ArrlPrefix = mEntity.Prefix;
                    pC.Continent = mEntity.Cont;
                    pC.CqZone = mEntity.CQZone;
                    pC.Latitude = mEntity.Latitude;
                    pC.Longitude = mEntity.Longitude;

                    countries.Add(pC, true);
                }
            }
            // Unchecked means replace: the advanced list and both list boxes are emptied before
            // the prefixes of the one selected DXCC are loaded and shown.
            if (!this.mergeCheck.Checked)
            {
                this.advancedList.Clear();

                this.prefixEntriesBox.Items.Clear();
                this.prefixListBox.Items.Clear();

                editedPrefixes = GetPrefixes((int)this.dxccUpDown.Value, true);
                RefreshPrefixEntries();
            } else {
                // Checked means merge: each country in the list gets its own prefix list, and one
                // row per country is added to advancedList.
                if (countries != null)
                {
                    CountryPrefixes pList;
                    foreach (Country mC in countries.CountryList)
                    {
                        pList = GetPrefixes(mC.Dxcc, false);
                        if (pList.Count > 0)
                        {
                            // Countries whose GetPrefixes result is empty keep their current
                            // CountryPrefixList and still get a row below.
                            mC.CountryPrefixList = (CountryPrefixes)pList.Clone();
                            // The walk runs backward so RemoveAt never shifts an index still to be
                            // visited. For a count of 3, removing index 1 leaves index 0 where it
                            // was for the next step.
                            for (var I = mC.CountryPrefixList.Count - 1; I >= 0; I--)
                            {
                                if (String.IsNullOrEmpty(mC.CountryPrefixList[I].PrefixList))
                                {
                                    mC.CountryPrefixList.RemoveAt(I);
                                }
                            }
                        }

                        this.advancedList.AddRow(mC.CountryName);
                    }

                    // Handled after the merge loop so that its prefix list has already been
                    // attached above.
                    var mCuba = countries[105];
                    if (mCuba.Valid)
                    {
                        // Only the first prefix with no EndDate, an open-ended one, gets its
                        // PrefixList replaced and the message shown; break stops at that one.
                        foreach (var mCubaPrefix in mCuba.CountryPrefixList)
                        {
                            if (!mCubaPrefix.EndDate.HasValue)
                            {
                                mCubaPrefix.PrefixList = Program.ResourceManager.GetString("src.CountryEditor.btnUpdateFromClublog_Click");
                                MessageBox.Show(Program.ResourceManager.GetString("src.CountryEditor.btnUpdateFromClublog_Click1"));
                                break;
                            }
                        }
                        // The entry is written back even when no open-ended prefix was found.
                        countries.Add(mCuba, true);
                    }
                }

            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Default);
        }
    }
}
