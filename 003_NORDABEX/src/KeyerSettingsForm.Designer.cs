using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORDABEX.CAT;
using NORDABEX.Cluster;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.MapControl;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Logger;
using NORDABEX.Winkeyer;
using NORDABEX.Storage;

public sealed partial class KeyerSettingsForm : NORDABEXFormBase
{
    private int currentIndex;
    private IContainer components;
    private StatusStrip statusStrip;
    private ToolStrip mainToolStrip;
    private TableLayoutPanel mainLayoutPanel;
    private ToolStripButton toolbarButtonFirst;
    private ToolStripButton toolbarButtonSecond;
    private ToolStripButton keepOnTopButton;
    private Label infoLabel;
    private TextBox callsignTextBox;
    private ToolTip toolTip;
    private TextBox callsignTextBox2;
    private Label echoLabel;
    private Label frequencyLabel;
    private NumericUpDown frequencyUpDown;
    private Label rateLabel;
    private NumericUpDown rateUpDown;
    private Label powerLabel;
    private NumericUpDown maxWpmUpDown;
    private CheckBox commandModeCheck;
    private CheckBox optionCheck;
    private Button okButton;
    private Button cancelButton;
    private UCTabControl mainTabs;
    private TabPage generalTabPage;
    private TabPage networkTabPage;
    private AuxiliaryPanel dataBinder;
    private ToolStripStatusLabel keyerStatusLabel;
    private TableLayoutPanel keyerLayoutPanel;
    private Label portLabel;
    private Button portBrowseButton;
    private TextBox portTextBox;
    private Button baudBrowseButton;
    private TextBox baudTextBox;
    private Button hostBrowseButton;
    private TextBox hostTextBox;
    private Button addressBrowseButton;
    private TextBox addressTextBox;
    private Button pathBrowseButton;
    private TextBox pathTextBox;
    private Button keyBrowseButton;
    private Label keyLabel;
    private Button keyButton;
    private TextBox keyTextBox;
    private Button macroButton;
    private TextBox macroTextBox;
    private Button speedButton;
    private TextBox speedTextBox;
    private Button weightButton;
    private TextBox macroF11Box;
    private Button timeoutButton;
    private TextBox timeoutTextBox;
    private Button resetButton;
    private TextBox resetTextBox;
    private Label settingLabel1;
    private TextBox settingTextBox1;
    private Label settingLabel2;
    private TextBox settingTextBox2;
    private Label settingLabel3;
    private TextBox settingTextBox3;
    private Label settingLabel4;
    private TextBox settingTextBox4;
    private Label settingLabel5;
    private Label settingLabel6;
    private Label settingLabel7;
    private Label settingLabel8;
    private Label settingLabel9;
    private Label settingLabel10;
    private Label settingLabel11;
    private Label settingLabel12;
    private TextBox macroF10Box;
    private Label settingLabel13;
    private Label settingLabel14;
    private Label settingLabel15;
    private TextBox macroF9Box;
    private Label settingLabel16;
    private Label settingLabel17;
    private Label settingLabel18;
    private TextBox macroF8Box;
    private Label settingLabel19;
    private TextBox macroF2Box;
    private Label settingLabel20;
    private TextBox macroF7Box;
    private Label settingLabel21;
    private TextBox macroF3Box;
    private Label settingLabel22;
    private TextBox macroF6Box;
    private TextBox macroF4Box;
    private TextBox macroF5Box;
    private ToolStripStatusLabel connectionLabel;
    private UCAdvancedListbox macroListBox;
    private UCOkCancelDelete okCancelDelete;
    private TabPage winkeyerTab;
    private UCWinkeyerSettings winkeyerSettings;
    private TabPage serialTabPage;
    private TabPage clusterTabPage;
    private UCCluster clusterControl;
    private TableLayoutPanel mapLayoutPanel;
    private UCMapControl mapControl;
    private UCMapImage mapImage;
    private TabPage qsoTabPage;
    private UCQsoGrid qsoGrid;
    private Button qsoExportButton;
    private ToolStripStatusLabel statusQsoLabel;
    private ToolStripStatusLabel statusRateLabel;
    private ToolStripStatusLabel macroFileLabel;
    private UCLabelContainer labelContainer;
    private TabPage logTabPage;
    private RichTextBox logTextBox;
    private ToolStripStatusLabel statusLabel1;
    private ToolStripStatusLabel statusLabel2;
    private TabPage keyerTabPage;
    private UCSerialKeyerSettings serialKeyerSettings;

    #region  Windows Form Designer generated code 

    public KeyerSettingsForm() : base()
    {
        InitializeComponent();
        try
        {
            ToolStripControlHost tschSmallCAT = new ToolStripControlHost(new ucSmallCAT());
            tschSmallCAT.Alignment = ToolStripItemAlignment.Left;
            ToolStripControlHost tschRotator = new ToolStripControlHost(rotator);
            tschRotator.Alignment = ToolStripItemAlignment.Left;
            mainToolStrip.SuspendLayout();
            mainToolStrip.Items.Insert(0, tschSmallCAT);
            mainToolStrip.Items.Insert(1, tschRotator);
            KeyerManagementHub.ConnectionStatusEvent += UpdateConnectionState;
            KeyerManagementHub.KeyerInitializedEvent += ApplyKeyerSoftware;

            rotator.RotatorMessageEvent += HandleRotatorCommand;

            dataBinder.RegisterMessageRequest(new AuxiliaryPanel.MessageRequest(OnMessageRequested));
            dataBinder.RegisterBandArgument(new AuxiliaryPanel.BandArgument(ClearMaps));
            dataBinder.RegisterClick(new EventHandler(OnNoOpClick));
            okCancelDelete.ButtonEvent += HandleAnswer;
            mapControl.BeamDistance.BeamDistanceChangedEvent += new UCBeamDistance.BeamDistanceChangedHandler(OnRotatorPositionChanged);

            ProgramStorage.ContestConfigChangedEvent += ApplyConnectionStateAsync;

            okCancelDelete.ShowLoad = true;
            okCancelDelete.ShowSave = true;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
    private readonly System.Windows.Forms.Timer echoTimer = new System.Windows.Forms.Timer();
    private readonly System.Windows.Forms.Timer keyDownTimer = new System.Windows.Forms.Timer();
    private UCRotator rotator = new UCRotator();
    private Regex patternRegex = new Regex(ResourceStrings.GetString(1581420654), RegexOptions.IgnoreCase);

    #endregion

    #region Form Methods

    private void OnFormLoad(object sender, EventArgs e)
    {
        try
        {
            echoTimer.Interval = 2500;
            echoTimer.Tick += MarshalRefresh;

            keyDownTimer.Interval = 10000;
            keyDownTimer.Tick += MarshalStateUpdate;

            OpenMacroFile(false);
            ApplyKeyerSoftware(this, KeyerManagementHub.KeyerSoftware);
            UpdateConnectionState(this, ProgramStorage.KeyerEngineRunning);
            ApplyConnectionStateAsync(ProgramStorage.ContestMode);
            TabControlExtensions.Awake(mainTabs, 0);

            labelContainer.AddLabel(ResourceStrings.GetString(1581420566), Color.DarkGreen, Color.White, ResourceStrings.GetString(1581420589));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420605), Color.Orange, Color.Black, ResourceStrings.GetString(1581421007));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421010), Color.DarkGreen, Color.White, ResourceStrings.GetString(1581421010));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421025), Color.DarkGreen, Color.White, ResourceStrings.GetString(1581421025));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421047), Color.DarkGreen, Color.White, ResourceStrings.GetString(1581421047));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421050), Color.DarkGreen, Color.White, ResourceStrings.GetString(1581421050));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420936), Color.DarkGreen, Color.White, ResourceStrings.GetString(1581420962));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420978), Color.Orange, Color.Black, ResourceStrings.GetString(1581420978));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420877), Color.DarkGray, Color.Black, ResourceStrings.GetString(1581420877));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420893), Color.DarkGray, Color.Black, ResourceStrings.GetString(1581420893));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420896), Color.DarkGray, Color.Black, ResourceStrings.GetString(1581420896));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420912), Color.DarkGray, Color.Black, ResourceStrings.GetString(1581420912));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420800), Color.DarkGray, Color.Black, ResourceStrings.GetString(1581420800));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420818), Color.DarkGray, Color.Black, ResourceStrings.GetString(1581420818));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420835), Color.DarkGray, Color.Black, ResourceStrings.GetString(1581420835));
            labelContainer.AddLabel(ResourceStrings.GetString(1581420860), Color.DarkGray, Color.Black, ResourceStrings.GetString(1581420860));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421261), Color.Purple, Color.White, ResourceStrings.GetString(1581421261));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421277), Color.Purple, Color.White, ResourceStrings.GetString(1581421277));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421293), Color.LightSteelBlue, Color.Black, ResourceStrings.GetString(1581421293));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421298), Color.LightSteelBlue, Color.Black, ResourceStrings.GetString(1581421298));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421187), Color.LightSteelBlue, Color.Black, ResourceStrings.GetString(1581421187));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421209), Color.LightSteelBlue, Color.Black, ResourceStrings.GetString(1581421209));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421237), Color.LightSteelBlue, Color.Black, ResourceStrings.GetString(1581421237));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421124), Color.LightSteelBlue, Color.Black, ResourceStrings.GetString(1581421124));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421139), Color.LightSteelBlue, Color.Black, ResourceStrings.GetString(1581421139));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421166), Color.LightSteelBlue, Color.Black, ResourceStrings.GetString(1581421166));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421178), Color.LightSteelBlue, Color.Black, ResourceStrings.GetString(1581421178));
            labelContainer.AddLabel(ResourceStrings.GetString(1581421078), Color.LightSteelBlue, Color.Black, ResourceStrings.GetString(1581421078));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            mainToolStrip.ResumeLayout();
            ProgramStorage.SetFocusedDataEntry(dataBinder.CallsignEntry);
        }
    }

    #endregion
}
