public sealed class PttMainForm : NORDABEX.Controls.NORDABEXFormBase {
    private bool audioPlaying;
    private System.ComponentModel.IContainer components;
    private QsoEntryControl qsoEntryControl;
    public PttMainForm()
    {
        InitializeComponent();
    }
    private void PttMainForm_Load(object sender, System.EventArgs e)
    {
        try {
            NORDABEX.Storage.ProgramStorage.SetFocusedDataEntry(qsoEntryControl.EventSource);
        } catch (System.Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050799188), StringLookup.GetString(-1050799209), 41);
        }
    }
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
        try {
            switch (keyData) {
            case System.Windows.Forms.Keys.Escape:
                qsoEntryControl.ClearForm(true);
                if (audioPlaying) {
                    NORDABEX.BL.AudioManagement.StopPlay();
                }
                return true;
            case System.Windows.Forms.Keys.Return:
                qsoEntryControl.ValidateAsync();
                return true;
            case System.Windows.Forms.Keys.F1:
                qsoEntryControl.SelectTab(0);
                return true;
            case System.Windows.Forms.Keys.F2:
                qsoEntryControl.SelectTab(1);
                return true;
            case System.Windows.Forms.Keys.F3:
                qsoEntryControl.SelectTab(2);
                return true;
            case System.Windows.Forms.Keys.F4:
                qsoEntryControl.SelectTab(3);
                return true;
            case System.Windows.Forms.Keys.F5:
                qsoEntryControl.SelectTab(4);
                return true;
            case System.Windows.Forms.Keys.F12:
                qsoEntryControl.ClearForm(true);
                if (audioPlaying) {
                    NORDABEX.BL.AudioManagement.StopPlay();
                }
                return true;
            case System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control:
                PlayAudioMessage(1);
                return true;
            case System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control:
                PlayAudioMessage(2);
                return true;
            case System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control:
                PlayAudioMessage(3);
                return true;
            case System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control:
                PlayAudioMessage(4);
                return true;
            case System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control:
                PlayAudioMessage(5);
                return true;
            case System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control:
                PlayAudioMessage(6);
                return true;
            case System.Windows.Forms.Keys.Pause:
                qsoEntryControl.ToggleSoftLock();
                return true;
            default:
                return base.ProcessCmdKey(ref msg, keyData);
            }
        } catch (System.Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050715148), StringLookup.GetString(-1050799209), 152);
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
    private void PlayAudioMessage(int messageNumber)
    {
        try {
            string fileName = NORDABEX.BL.AudioManagement.GetAudioFileName(messageNumber, string.Empty, false);
            if (!string.IsNullOrEmpty(fileName)) {
                NORDABEX.Logger.LogWriter.Write(StringLookup.GetString(-1050770571) + messageNumber.ToString() + StringLookup.GetString(-1050719259) + fileName, NORDABEX.Logger.LogWriter.Level.Info, false, string.Empty, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050770594), StringLookup.GetString(-1050799209), 169);
                if (NORDABEX.Storage.ProgramStorage.CATRunning) {
                    NORDABEX.BL.CAT.CatManagementHub.PTT(true);
                }
                NORDABEX.BL.AudioManagement.BeginPlay(fileName, NORDABEX.Storage.ProgramStorage.RunningConfig.TransmitDevice);
            }
        } catch (System.Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050770594), StringLookup.GetString(-1050799209), 180);
        }
    }
    private void PttMainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (!NORDABEX.Storage.ProgramStorage.RunningConfig.EnablePttKey || e.KeyCode.ToString() != NORDABEX.Storage.ProgramStorage.RunningConfig.PttKeyValue) {
            return;
        }
        if (NORDABEX.Storage.ProgramStorage.ActualCatStatus.OnAir && !NORDABEX.Storage.ProgramStorage.RunningConfig.PttToggleMode) {
            return;
        }
        try {
            if (!NORDABEX.Storage.ProgramStorage.RunningConfig.PttToggleMode) {
                if (e.KeyCode.ToString() == NORDABEX.Storage.ProgramStorage.RunningConfig.PttKeyValue) {
                    if (e.Control && !audioPlaying) {
                        NORDABEX.Logger.LogWriter.Write(StringLookup.GetString(-1050770610), NORDABEX.Logger.LogWriter.Level.Info, false, string.Empty, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050799528), StringLookup.GetString(-1050799209), 209);
                        NORDABEX.BL.AudioManagement.BeginTune(NORDABEX.Storage.ProgramStorage.RunningConfig.TransmitDevice);
                    }
                    if (NORDABEX.Storage.ProgramStorage.CATRunning) {
                        NORDABEX.BL.CAT.CatManagementHub.PTT(true);
                    }
                }
            } else if (!NORDABEX.Storage.ProgramStorage.ActualCatStatus.OnAir) {
                if (e.Control) {
                    if (!audioPlaying) {
                        NORDABEX.Logger.LogWriter.Write(StringLookup.GetString(-1050770610), NORDABEX.Logger.LogWriter.Level.Info, false, string.Empty, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050799528), StringLookup.GetString(-1050799209), 229);
                        NORDABEX.BL.AudioManagement.BeginTune(NORDABEX.Storage.ProgramStorage.RunningConfig.TransmitDevice);
                    } else {
                        NORDABEX.Logger.LogWriter.Write(StringLookup.GetString(-1050770667), NORDABEX.Logger.LogWriter.Level.Info, false, string.Empty, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050799528), StringLookup.GetString(-1050799209), 234);
                        NORDABEX.BL.AudioManagement.StopPlay();
                    }
                }
                if (NORDABEX.Storage.ProgramStorage.CATRunning) {
                    NORDABEX.BL.CAT.CatManagementHub.PTT(true);
                }
            } else {
                if (NORDABEX.Storage.ProgramStorage.CATRunning) {
                    NORDABEX.BL.CAT.CatManagementHub.PTT(false);
                }
                if (audioPlaying) {
                    NORDABEX.Logger.LogWriter.Write(StringLookup.GetString(-1050770667), NORDABEX.Logger.LogWriter.Level.Info, false, string.Empty, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050799528), StringLookup.GetString(-1050799209), 253);
                    NORDABEX.BL.AudioManagement.StopPlay();
                }
            }
        } catch (System.Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050799528), StringLookup.GetString(-1050799209), 261);
        }
    }
    private void PttMainForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (!NORDABEX.Storage.ProgramStorage.RunningConfig.EnablePttKey || NORDABEX.Storage.ProgramStorage.RunningConfig.PttToggleMode) {
            return;
        }
        try {
            if (e.KeyCode.ToString() == NORDABEX.Storage.ProgramStorage.RunningConfig.PttKeyValue) {
                if (NORDABEX.Storage.ProgramStorage.CATRunning) {
                    NORDABEX.BL.CAT.CatManagementHub.PTT(false);
                }
                if (audioPlaying) {
                    NORDABEX.Logger.LogWriter.Write(StringLookup.GetString(-1050770667), NORDABEX.Logger.LogWriter.Level.Info, false, string.Empty, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050799548), StringLookup.GetString(-1050799209), 286);
                    NORDABEX.BL.AudioManagement.StopPlay();
                }
            }
        } catch (System.Exception ex) {
            NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050799548), StringLookup.GetString(-1050799209), 293);
        }
    }
    private void PttMainForm_Activated(object sender, System.EventArgs e)
    {
        NORDABEX.Storage.ProgramStorage.SetFocusedDataEntry(qsoEntryControl.EventSource);
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PttMainForm));
        qsoEntryControl = new QsoEntryControl();
        base.SuspendLayout();
        qsoEntryControl.CallsignTip = StringLookup.GetString(-1050746330);
        qsoEntryControl.SetPower(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        qsoEntryControl.SetCallsign(string.Empty);
        qsoEntryControl.CaptionText = StringLookup.GetString(-1050697228);
        ((System.Windows.Forms.Control)qsoEntryControl).Dock = System.Windows.Forms.DockStyle.Fill;
        ((System.Windows.Forms.Control)qsoEntryControl).Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        ((System.Windows.Forms.Control)qsoEntryControl).Location = new System.Drawing.Point(0, 0);
        ((System.Windows.Forms.Control)qsoEntryControl).Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        ((System.Windows.Forms.Control)qsoEntryControl).MinimumSize = new System.Drawing.Size(777, 258);
        ((System.Windows.Forms.Control)qsoEntryControl).Name = StringLookup.GetString(-1050697248);
        qsoEntryControl.EventSource = NORDABEX.Common.EventSourceEnum.PttWindow;
        qsoEntryControl.ButtonsVisible = true;
        qsoEntryControl.RightPanelVisible = true;
        ((System.Windows.Forms.Control)qsoEntryControl).Size = new System.Drawing.Size(1343, 258);
        qsoEntryControl.Tab1Text = StringLookup.GetString(-1050788148);
        qsoEntryControl.Tab2Text = StringLookup.GetString(-1050746361);
        qsoEntryControl.Tab3Text = StringLookup.GetString(-1050746121);
        qsoEntryControl.Tab4Text = StringLookup.GetString(-1050746151);
        qsoEntryControl.Tab5Text = StringLookup.GetString(-1050746153);
        ((System.Windows.Forms.Control)qsoEntryControl).TabIndex = 0;
        ((System.Windows.Forms.Control)qsoEntryControl).TabStop = false;
        qsoEntryControl.SetSoftLock(false);
        base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(1343, 258);
        base.Controls.Add((System.Windows.Forms.Control)qsoEntryControl);
        this.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        base.Icon = (System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-1050697675)));
        base.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        base.Name = StringLookup.GetString(-1050799570);
        base.StatisticId = 37;
        this.Activated += new System.EventHandler(PttMainForm_Activated);
        this.Load += new System.EventHandler(PttMainForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(PttMainForm_KeyDown);
        this.KeyUp += new System.Windows.Forms.KeyEventHandler(PttMainForm_KeyUp);
        base.ResumeLayout(false);
    }
    public override System.ComponentModel.ISite Site {
        get {
            return base.Site;
        }
        set {
            base.Site = value;
            SiteRegistry.TrackSite(value);
        }
    }
}
