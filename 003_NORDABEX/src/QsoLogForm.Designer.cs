public sealed partial class QsoLogForm : NORDABEX.Controls.NORDABEXFormBase
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QsoLogForm));
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.netCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.dateStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.userLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.newToolButton = new System.Windows.Forms.ToolStripButton();
        this.editToolButton = new System.Windows.Forms.ToolStripButton();
        this.exportToolButton = new System.Windows.Forms.ToolStripButton();
        this.deleteToolButton = new System.Windows.Forms.ToolStripButton();
        this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
        this.lastUpdateLabel = new System.Windows.Forms.Label();
        this.contactListView = new System.Windows.Forms.ListView();
        this.callsignHeader = new System.Windows.Forms.ColumnHeader();
        this.dateHeader = new System.Windows.Forms.ColumnHeader();
        this.timeHeader = new System.Windows.Forms.ColumnHeader();
        this.bandHeader = new System.Windows.Forms.ColumnHeader();
        this.inputLayout = new System.Windows.Forms.TableLayoutPanel();
        this.nameLabel = new System.Windows.Forms.Label();
        this.timeTextBox = new System.Windows.Forms.TextBox();
        this.timeLabel = new System.Windows.Forms.Label();
        this.frequencyTextBox = new System.Windows.Forms.TextBox();
        this.frequencyLabel = new System.Windows.Forms.Label();
        this.modeTextBox = new System.Windows.Forms.TextBox();
        this.netLabel = new System.Windows.Forms.Label();
        this.operatorComboBox = new System.Windows.Forms.ComboBox();
        this.messageLabel = new NORDABEX.Controls.UCTimedLabel();
        this.buttonLayout = new System.Windows.Forms.TableLayoutPanel();
        this.addNetButton = new System.Windows.Forms.Button();
        this.removeNetButton = new System.Windows.Forms.Button();
        this.renameNetButton = new System.Windows.Forms.Button();
        this.activeCheckBox = new System.Windows.Forms.CheckBox();
        this.bandLabel = new System.Windows.Forms.Label();
        this.timeOffLabel = new System.Windows.Forms.Label();
        this.rstReceivedLabel = new System.Windows.Forms.Label();
        this.notesTextBox = new System.Windows.Forms.TextBox();
        this.rstSentControl = new NORDABEX.Controls.UCRST();
        this.rstReceivedControl = new NORDABEX.Controls.UCRST();
        this.bandControl = new NORDABEX.Controls.UCBand();
        this.modeControl = new NORDABEX.Controls.UCMode();
        this.autoRefreshCheckBox = new System.Windows.Forms.CheckBox();
        this.syncStatusLabel = new System.Windows.Forms.Label();
        this.mainTabControl = new System.Windows.Forms.TabControl();
        this.netTabPage = new System.Windows.Forms.TabPage();
        this.historyListView = new System.Windows.Forms.ListView();
        this.modeHeader = new System.Windows.Forms.ColumnHeader();
        this.rstHeader = new System.Windows.Forms.ColumnHeader();
        this.gridHeader = new System.Windows.Forms.ColumnHeader();
        this.commentHeader = new System.Windows.Forms.ColumnHeader();
        this.nameHeader = new System.Windows.Forms.ColumnHeader();
        this.countryHeader = new System.Windows.Forms.ColumnHeader();
        this.stateHeader = new System.Windows.Forms.ColumnHeader();
        this.notesHeader = new System.Windows.Forms.ColumnHeader();
        this.userTabPage = new System.Windows.Forms.TabPage();
        this.netListLayout = new System.Windows.Forms.TableLayoutPanel();
        this.elapsedLabel = new System.Windows.Forms.Label();
        this.sourceLabel = new System.Windows.Forms.Label();
        this.userListBox = new System.Windows.Forms.ListBox();
        this.userCountLabel = new System.Windows.Forms.Label();
        this.netUserLabel = new System.Windows.Forms.Label();
        this.activeUserLabel = new System.Windows.Forms.Label();
        this.connectButton = new System.Windows.Forms.Button();
        this.disconnectButton = new System.Windows.Forms.Button();
        this.callsignLabel = new System.Windows.Forms.Label();
        this.logTabPage = new System.Windows.Forms.TabPage();
        this.qsoLayout = new System.Windows.Forms.TableLayoutPanel();
        this.qsoEditor = new NORDABEX.Controls.QSOControl.UCSimplifiedUserEditQSO();
        this.refreshButton = new System.Windows.Forms.Button();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.statusStrip.SuspendLayout();
        this.toolStrip.SuspendLayout();
        this.mainLayout.SuspendLayout();
        this.inputLayout.SuspendLayout();
        this.buttonLayout.SuspendLayout();
        this.mainTabControl.SuspendLayout();
        this.netTabPage.SuspendLayout();
        this.userTabPage.SuspendLayout();
        this.netListLayout.SuspendLayout();
        this.logTabPage.SuspendLayout();
        this.qsoLayout.SuspendLayout();
        this.SuspendLayout();
        // 
        // statusStrip
        // 
        this.statusStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.netCountLabel,
            this.dateStatusLabel,
            this.userLabel});
        this.statusStrip.Location = new System.Drawing.Point(0, 563);
        this.statusStrip.Name = "statusStrip";
        this.statusStrip.Size = new System.Drawing.Size(930, 22);
        this.statusStrip.TabIndex = 0;
        this.statusStrip.Text = "statusStrip1";
        // 
        // statusLabel
        // 
        this.statusLabel.ForeColor = System.Drawing.Color.White;
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Size = new System.Drawing.Size(72, 17);
        this.statusLabel.Text = "Trace Light";
        // 
        // netCountLabel
        // 
        this.netCountLabel.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap129()));
        this.netCountLabel.Name = "netCountLabel";
        this.netCountLabel.Size = new System.Drawing.Size(16, 17);
        // 
        // dateStatusLabel
        // 
        this.dateStatusLabel.Name = "dateStatusLabel";
        this.dateStatusLabel.Size = new System.Drawing.Size(407, 17);
        this.dateStatusLabel.Spring = true;
        // 
        // userLabel
        // 
        this.userLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.userLabel.Name = "userLabel";
        this.userLabel.Size = new System.Drawing.Size(420, 17);
        this.userLabel.Text = "toolStripStatusLabel";
        this.userLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // toolStrip
        // 
        this.toolStrip.BackColor = System.Drawing.SystemColors.Control;
        this.toolStrip.ImageScalingSize = new System.Drawing.Size(28, 28);
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolButton,
            this.editToolButton,
            this.exportToolButton,
            this.deleteToolButton});
        this.toolStrip.Location = new System.Drawing.Point(0, 0);
        this.toolStrip.Name = "toolStrip";
        this.toolStrip.Size = new System.Drawing.Size(930, 35);
        this.toolStrip.TabIndex = 1;
        this.toolStrip.Text = "toolStrip1";
        // 
        // newToolButton
        // 
        this.newToolButton.BackColor = System.Drawing.Color.Silver;
        this.newToolButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap13()));
        this.newToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.newToolButton.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
        this.newToolButton.Name = "newToolButton";
        this.newToolButton.Size = new System.Drawing.Size(88, 32);
        this.newToolButton.Text = "Lookup";
        this.newToolButton.Click += new System.EventHandler(this.LookupToolButtonClick);
        // 
        // editToolButton
        // 
        this.editToolButton.BackColor = System.Drawing.Color.Silver;
        this.editToolButton.Enabled = false;
        this.editToolButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap103()));
        this.editToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.editToolButton.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
        this.editToolButton.Name = "editToolButton";
        this.editToolButton.Size = new System.Drawing.Size(93, 32);
        this.editToolButton.Text = "Process";
        this.editToolButton.Click += new System.EventHandler(this.ProcessToolButtonClick);
        // 
        // exportToolButton
        // 
        this.exportToolButton.BackColor = System.Drawing.Color.Silver;
        this.exportToolButton.Enabled = false;
        this.exportToolButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap34()));
        this.exportToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.exportToolButton.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
        this.exportToolButton.Name = "exportToolButton";
        this.exportToolButton.Size = new System.Drawing.Size(93, 32);
        this.exportToolButton.Text = "Remove";
        this.exportToolButton.Click += new System.EventHandler(this.ReloadContactsAsync);
        // 
        // deleteToolButton
        // 
        this.deleteToolButton.BackColor = System.Drawing.Color.Silver;
        this.deleteToolButton.Enabled = false;
        this.deleteToolButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap174()));
        this.deleteToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.deleteToolButton.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
        this.deleteToolButton.Name = "deleteToolButton";
        this.deleteToolButton.Size = new System.Drawing.Size(97, 32);
        this.deleteToolButton.Text = "Close Form";
        this.deleteToolButton.Click += new System.EventHandler(this.CloseToolButtonClick);
        // 
        // mainLayout
        // 
        this.mainLayout.ColumnCount = 2;
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 265F));
        this.mainLayout.Controls.Add(this.lastUpdateLabel, 1, 1);
        this.mainLayout.Controls.Add(this.contactListView, 1, 2);
        this.mainLayout.Controls.Add(this.inputLayout, 0, 0);
        this.mainLayout.Controls.Add(this.buttonLayout, 1, 3);
        this.mainLayout.Controls.Add(this.syncStatusLabel, 0, 1);
        this.mainLayout.Controls.Add(this.mainTabControl, 0, 2);
        this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainLayout.Location = new System.Drawing.Point(0, 35);
        this.mainLayout.Name = "mainLayout";
        this.mainLayout.RowCount = 4;
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainLayout.Size = new System.Drawing.Size(930, 528);
        this.mainLayout.TabIndex = 2;
        // 
        // lastUpdateLabel
        // 
        this.lastUpdateLabel.AutoSize = true;
        this.lastUpdateLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lastUpdateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lastUpdateLabel.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lastUpdateLabel.ForeColor = System.Drawing.Color.LightGreen;
        this.lastUpdateLabel.Location = new System.Drawing.Point(668, 106);
        this.lastUpdateLabel.Name = "lastUpdateLabel";
        this.lastUpdateLabel.Size = new System.Drawing.Size(259, 20);
        this.lastUpdateLabel.TabIndex = 5;
        this.lastUpdateLabel.Text = "DateTime";
        this.lastUpdateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // contactListView
        // 
        this.contactListView.AllowDrop = true;
        this.contactListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.callsignHeader,
            this.dateHeader,
            this.timeHeader,
            this.bandHeader});
        this.contactListView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.contactListView.FullRowSelect = true;
        this.contactListView.GridLines = true;
        this.contactListView.HideSelection = false;
        this.contactListView.LabelWrap = false;
        this.contactListView.Location = new System.Drawing.Point(668, 129);
        this.contactListView.Name = "contactListView";
        this.contactListView.Size = new System.Drawing.Size(259, 194);
        this.contactListView.TabIndex = 1;
        this.contactListView.UseCompatibleStateImageBehavior = false;
        this.contactListView.View = System.Windows.Forms.View.Details;
        this.contactListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.StartQueueDrag);
        this.contactListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.LogDragDrop);
        this.contactListView.DragOver += new System.Windows.Forms.DragEventHandler(this.LogDragEnter);
        this.contactListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RemoveFromQueue);
        // 
        // callsignHeader
        // 
        this.callsignHeader.Text = "Date";
        this.callsignHeader.Width = 90;
        // 
        // dateHeader
        // 
        this.dateHeader.Text = "Call";
        this.dateHeader.Width = 90;
        // 
        // timeHeader
        // 
        this.timeHeader.Text = "UTC";
        this.timeHeader.Width = 90;
        // 
        // bandHeader
        // 
        this.bandHeader.Text = "Band";
        this.bandHeader.Width = 120;
        // 
        // inputLayout
        // 
        this.inputLayout.BackColor = System.Drawing.SystemColors.ControlDark;
        this.inputLayout.ColumnCount = 6;
        this.mainLayout.SetColumnSpan(this.inputLayout, 2);
        this.inputLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.inputLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.inputLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.inputLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.inputLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.inputLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.inputLayout.Controls.Add(this.nameLabel, 2, 0);
        this.inputLayout.Controls.Add(this.timeTextBox, 3, 0);
        this.inputLayout.Controls.Add(this.timeLabel, 4, 0);
        this.inputLayout.Controls.Add(this.frequencyTextBox, 5, 0);
        this.inputLayout.Controls.Add(this.frequencyLabel, 2, 1);
        this.inputLayout.Controls.Add(this.modeTextBox, 3, 1);
        this.inputLayout.Controls.Add(this.netLabel, 0, 0);
        this.inputLayout.Controls.Add(this.operatorComboBox, 1, 0);
        this.inputLayout.Controls.Add(this.messageLabel, 0, 1);
        this.inputLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.inputLayout.Location = new System.Drawing.Point(3, 3);
        this.inputLayout.Name = "inputLayout";
        this.inputLayout.RowCount = 2;
        this.inputLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.inputLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.inputLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.inputLayout.Size = new System.Drawing.Size(924, 100);
        this.inputLayout.TabIndex = 2;
        // 
        // nameLabel
        // 
        this.nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(685, 18);
        this.nameLabel.Name = "nameLabel";
        this.nameLabel.Size = new System.Drawing.Size(73, 14);
        this.nameLabel.TabIndex = 4;
        this.nameLabel.Text = "Station Call";
        // 
        // timeTextBox
        // 
        this.timeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.timeTextBox.Enabled = false;
        this.timeTextBox.Location = new System.Drawing.Point(764, 14);
        this.timeTextBox.Name = "timeTextBox";
        this.timeTextBox.Size = new System.Drawing.Size(50, 22);
        this.timeTextBox.TabIndex = 5;
        // 
        // timeLabel
        // 
        this.timeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.timeLabel.AutoSize = true;
        this.timeLabel.Location = new System.Drawing.Point(820, 18);
        this.timeLabel.Name = "timeLabel";
        this.timeLabel.Size = new System.Drawing.Size(45, 14);
        this.timeLabel.TabIndex = 6;
        this.timeLabel.Text = "WW Id.";
        // 
        // frequencyTextBox
        // 
        this.frequencyTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.frequencyTextBox.Enabled = false;
        this.frequencyTextBox.Location = new System.Drawing.Point(871, 14);
        this.frequencyTextBox.Name = "frequencyTextBox";
        this.frequencyTextBox.Size = new System.Drawing.Size(50, 22);
        this.frequencyTextBox.TabIndex = 7;
        // 
        // frequencyLabel
        // 
        this.frequencyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.frequencyLabel.AutoSize = true;
        this.frequencyLabel.Location = new System.Drawing.Point(683, 68);
        this.frequencyLabel.Name = "frequencyLabel";
        this.frequencyLabel.Size = new System.Drawing.Size(75, 14);
        this.frequencyLabel.TabIndex = 8;
        this.frequencyLabel.Text = "Pending QSOs";
        // 
        // modeTextBox
        // 
        this.modeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.modeTextBox.Enabled = false;
        this.modeTextBox.Location = new System.Drawing.Point(764, 64);
        this.modeTextBox.Name = "modeTextBox";
        this.modeTextBox.Size = new System.Drawing.Size(50, 22);
        this.modeTextBox.TabIndex = 9;
        // 
        // netLabel
        // 
        this.netLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.netLabel.AutoSize = true;
        this.netLabel.Location = new System.Drawing.Point(3, 18);
        this.netLabel.Name = "netLabel";
        this.netLabel.Size = new System.Drawing.Size(64, 14);
        this.netLabel.TabIndex = 2;
        this.netLabel.Text = "Operator:";
        // 
        // operatorComboBox
        // 
        this.operatorComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.operatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.operatorComboBox.FormattingEnabled = true;
        this.operatorComboBox.Location = new System.Drawing.Point(73, 14);
        this.operatorComboBox.Name = "operatorComboBox";
        this.operatorComboBox.Size = new System.Drawing.Size(152, 22);
        this.operatorComboBox.TabIndex = 3;
        this.operatorComboBox.SelectedIndexChanged += new System.EventHandler(this.OperatorSelectedIndexChanged);
        // 
        // messageLabel
        // 
        this.messageLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.messageLabel.AutoSize = true;
        this.messageLabel.BackColor = System.Drawing.Color.Transparent;
        this.inputLayout.SetColumnSpan(this.messageLabel, 2);
        this.messageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        this.messageLabel.ForeColor = System.Drawing.Color.Transparent;
        this.messageLabel.Location = new System.Drawing.Point(3, 68);
        this.messageLabel.Name = "messageLabel";
        this.messageLabel.Size = new System.Drawing.Size(11, 13);
        this.messageLabel.TabIndex = 10;
        this.messageLabel.Text = "-";
        this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // buttonLayout
        // 
        this.buttonLayout.BackColor = System.Drawing.SystemColors.ControlDark;
        this.buttonLayout.ColumnCount = 4;
        this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.buttonLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.buttonLayout.Controls.Add(this.addNetButton, 0, 0);
        this.buttonLayout.Controls.Add(this.removeNetButton, 1, 0);
        this.buttonLayout.Controls.Add(this.renameNetButton, 2, 0);
        this.buttonLayout.Controls.Add(this.activeCheckBox, 0, 1);
        this.buttonLayout.Controls.Add(this.bandLabel, 0, 3);
        this.buttonLayout.Controls.Add(this.timeOffLabel, 2, 3);
        this.buttonLayout.Controls.Add(this.rstReceivedLabel, 0, 5);
        this.buttonLayout.Controls.Add(this.notesTextBox, 0, 6);
        this.buttonLayout.Controls.Add(this.rstSentControl, 0, 4);
        this.buttonLayout.Controls.Add(this.rstReceivedControl, 2, 4);
        this.buttonLayout.Controls.Add(this.bandControl, 2, 1);
        this.buttonLayout.Controls.Add(this.modeControl, 2, 2);
        this.buttonLayout.Controls.Add(this.autoRefreshCheckBox, 0, 2);
        this.buttonLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonLayout.Location = new System.Drawing.Point(668, 329);
        this.buttonLayout.Name = "buttonLayout";
        this.buttonLayout.RowCount = 7;
        this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.buttonLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.buttonLayout.Size = new System.Drawing.Size(259, 196);
        this.buttonLayout.TabIndex = 3;
        // 
        // addNetButton
        // 
        this.addNetButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.addNetButton.BackgroundImage = ((System.Drawing.Image)(LocalizedResources.GetBitmap116()));
        this.addNetButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.addNetButton.Enabled = false;
        this.addNetButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.addNetButton.Location = new System.Drawing.Point(3, 3);
        this.addNetButton.Name = "addNetButton";
        this.addNetButton.Size = new System.Drawing.Size(32, 32);
        this.addNetButton.TabIndex = 5;
        this.addNetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
        this.toolTip.SetToolTip(this.addNetButton, "Search QSOs Worked Before for remote Callsign");
        this.addNetButton.UseVisualStyleBackColor = true;
        this.addNetButton.Click += new System.EventHandler(this.AddQso);
        // 
        // removeNetButton
        // 
        this.removeNetButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.removeNetButton.BackgroundImage = ((System.Drawing.Image)(LocalizedResources.GetBitmap94()));
        this.removeNetButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.removeNetButton.Enabled = false;
        this.removeNetButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.removeNetButton.Location = new System.Drawing.Point(83, 3);
        this.removeNetButton.Name = "removeNetButton";
        this.removeNetButton.Size = new System.Drawing.Size(32, 32);
        this.removeNetButton.TabIndex = 6;
        this.removeNetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
        this.toolTip.SetToolTip(this.removeNetButton, "Fill with Default QSO Parameters");
        this.removeNetButton.UseVisualStyleBackColor = true;
        this.removeNetButton.Click += new System.EventHandler(this.FillDefaultsClick);
        // 
        // renameNetButton
        // 
        this.renameNetButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.renameNetButton.BackgroundImage = ((System.Drawing.Image)(LocalizedResources.GetBitmap56()));
        this.renameNetButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.renameNetButton.Enabled = false;
        this.renameNetButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.renameNetButton.Location = new System.Drawing.Point(123, 3);
        this.renameNetButton.Name = "renameNetButton";
        this.renameNetButton.Size = new System.Drawing.Size(32, 32);
        this.renameNetButton.TabIndex = 7;
        this.renameNetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
        this.toolTip.SetToolTip(this.renameNetButton, "Log QSO to Pending DB without Confirmation");
        this.renameNetButton.UseVisualStyleBackColor = true;
        this.renameNetButton.Click += new System.EventHandler(this.EditQso);
        // 
        // activeCheckBox
        // 
        this.activeCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.activeCheckBox.AutoSize = true;
        this.activeCheckBox.Checked = true;
        this.activeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.buttonLayout.SetColumnSpan(this.activeCheckBox, 2);
        this.activeCheckBox.Location = new System.Drawing.Point(3, 41);
        this.activeCheckBox.Name = "activeCheckBox";
        this.activeCheckBox.Size = new System.Drawing.Size(114, 18);
        this.activeCheckBox.TabIndex = 8;
        this.activeCheckBox.Text = "Send to ClubLog";
        this.activeCheckBox.UseVisualStyleBackColor = true;
        // 
        // bandLabel
        // 
        this.bandLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.bandLabel.AutoSize = true;
        this.bandLabel.Location = new System.Drawing.Point(3, 98);
        this.bandLabel.Name = "bandLabel";
        this.bandLabel.Size = new System.Drawing.Size(74, 14);
        this.bandLabel.TabIndex = 11;
        this.bandLabel.Text = "Time ON     :";
        // 
        // timeOffLabel
        // 
        this.timeOffLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.timeOffLabel.AutoSize = true;
        this.timeOffLabel.Location = new System.Drawing.Point(123, 98);
        this.timeOffLabel.Name = "timeOffLabel";
        this.timeOffLabel.Size = new System.Drawing.Size(73, 14);
        this.timeOffLabel.TabIndex = 12;
        this.timeOffLabel.Text = "Time OFF  :";
        // 
        // rstReceivedLabel
        // 
        this.rstReceivedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.rstReceivedLabel.AutoSize = true;
        this.buttonLayout.SetColumnSpan(this.rstReceivedLabel, 4);
        this.rstReceivedLabel.Location = new System.Drawing.Point(3, 151);
        this.rstReceivedLabel.Name = "rstReceivedLabel";
        this.rstReceivedLabel.Size = new System.Drawing.Size(102, 14);
        this.rstReceivedLabel.TabIndex = 13;
        this.rstReceivedLabel.Text = "Comments    :";
        // 
        // notesTextBox
        // 
        this.buttonLayout.SetColumnSpan(this.notesTextBox, 4);
        this.notesTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.notesTextBox.Location = new System.Drawing.Point(3, 168);
        this.notesTextBox.Multiline = true;
        this.notesTextBox.Name = "notesTextBox";
        this.notesTextBox.Size = new System.Drawing.Size(253, 25);
        this.notesTextBox.TabIndex = 14;
        // 
        // rstSentControl
        // 
        this.rstSentControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.rstSentControl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.rstSentControl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.buttonLayout.SetColumnSpan(this.rstSentControl, 2);
        this.rstSentControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.rstSentControl.DropDownWidth = 160;
        this.rstSentControl.FormattingEnabled = true;
        this.rstSentControl.Location = new System.Drawing.Point(3, 115);
        this.rstSentControl.Name = "rstSentControl";
        this.rstSentControl.Size = new System.Drawing.Size(70, 22);
        this.rstSentControl.TabIndex = 9;
        this.rstSentControl.Value = string.Empty;
        // 
        // rstReceivedControl
        // 
        this.rstReceivedControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.rstReceivedControl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.rstReceivedControl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.buttonLayout.SetColumnSpan(this.rstReceivedControl, 2);
        this.rstReceivedControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.rstReceivedControl.DropDownWidth = 160;
        this.rstReceivedControl.FormattingEnabled = true;
        this.rstReceivedControl.Location = new System.Drawing.Point(123, 115);
        this.rstReceivedControl.Name = "rstReceivedControl";
        this.rstReceivedControl.Size = new System.Drawing.Size(70, 22);
        this.rstReceivedControl.TabIndex = 10;
        this.rstReceivedControl.Value = string.Empty;
        // 
        // bandControl
        // 
        this.bandControl.AllowBlankBand = false;
        this.bandControl.AllowLock = true;
        this.bandControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.buttonLayout.SetColumnSpan(this.bandControl, 2);
        this.bandControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.bandControl.FullBandList = false;
        this.bandControl.Location = new System.Drawing.Point(120, 38);
        this.bandControl.Margin = new System.Windows.Forms.Padding(0);
        this.bandControl.MaximumSize = new System.Drawing.Size(350, 24);
        this.bandControl.MinimumSize = new System.Drawing.Size(82, 24);
        this.bandControl.Name = "bandControl";
        this.bandControl.Ro = false;
        this.bandControl.Size = new System.Drawing.Size(124, 24);
        this.bandControl.TabIndex = 15;
        // 
        // modeControl
        // 
        this.modeControl.AllowBlankMode = false;
        this.modeControl.AllowDeprecatedModes = false;
        this.modeControl.AllowLock = false;
        this.modeControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.buttonLayout.SetColumnSpan(this.modeControl, 2);
        this.modeControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.modeControl.Location = new System.Drawing.Point(120, 62);
        this.modeControl.Margin = new System.Windows.Forms.Padding(0);
        this.modeControl.MaximumSize = new System.Drawing.Size(350, 24);
        this.modeControl.MinimumSize = new System.Drawing.Size(82, 24);
        this.modeControl.Name = "modeControl";
        this.modeControl.Ro = false;
        this.modeControl.Size = new System.Drawing.Size(124, 24);
        this.modeControl.TabIndex = 16;
        this.modeControl.UsePreferredList = true;
        // 
        // autoRefreshCheckBox
        // 
        this.autoRefreshCheckBox.AutoSize = true;
        this.buttonLayout.SetColumnSpan(this.autoRefreshCheckBox, 2);
        this.autoRefreshCheckBox.Location = new System.Drawing.Point(3, 65);
        this.autoRefreshCheckBox.Name = "autoRefreshCheckBox";
        this.autoRefreshCheckBox.Size = new System.Drawing.Size(110, 18);
        this.autoRefreshCheckBox.TabIndex = 17;
        this.autoRefreshCheckBox.Text = "Award Confirm";
        this.autoRefreshCheckBox.UseVisualStyleBackColor = true;
        // 
        // syncStatusLabel
        // 
        this.syncStatusLabel.AutoSize = true;
        this.syncStatusLabel.BackColor = System.Drawing.Color.Red;
        this.syncStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.syncStatusLabel.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.syncStatusLabel.ForeColor = System.Drawing.Color.White;
        this.syncStatusLabel.Location = new System.Drawing.Point(3, 106);
        this.syncStatusLabel.Name = "syncStatusLabel";
        this.syncStatusLabel.Size = new System.Drawing.Size(659, 20);
        this.syncStatusLabel.TabIndex = 4;
        this.syncStatusLabel.Text = "Server Sync Status";
        this.syncStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // mainTabControl
        // 
        this.mainTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
        this.mainTabControl.Controls.Add(this.netTabPage);
        this.mainTabControl.Controls.Add(this.userTabPage);
        this.mainTabControl.Controls.Add(this.logTabPage);
        this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainTabControl.Location = new System.Drawing.Point(3, 129);
        this.mainTabControl.MinimumSize = new System.Drawing.Size(655, 396);
        this.mainTabControl.Name = "mainTabControl";
        this.mainLayout.SetRowSpan(this.mainTabControl, 2);
        this.mainTabControl.SelectedIndex = 0;
        this.mainTabControl.Size = new System.Drawing.Size(659, 396);
        this.mainTabControl.TabIndex = 6;
        // 
        // netTabPage
        // 
        this.netTabPage.Controls.Add(this.historyListView);
        this.netTabPage.Location = new System.Drawing.Point(4, 26);
        this.netTabPage.Name = "netTabPage";
        this.netTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.netTabPage.Size = new System.Drawing.Size(651, 366);
        this.netTabPage.TabIndex = 0;
        this.netTabPage.Text = "Pending QSOs";
        this.netTabPage.UseVisualStyleBackColor = true;
        // 
        // historyListView
        // 
        this.historyListView.AllowDrop = true;
        this.historyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.modeHeader,
            this.rstHeader,
            this.gridHeader,
            this.commentHeader,
            this.nameHeader,
            this.countryHeader,
            this.stateHeader,
            this.notesHeader});
        this.historyListView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.historyListView.FullRowSelect = true;
        this.historyListView.GridLines = true;
        this.historyListView.HideSelection = false;
        this.historyListView.LabelWrap = false;
        this.historyListView.Location = new System.Drawing.Point(3, 3);
        this.historyListView.Name = "historyListView";
        this.historyListView.Size = new System.Drawing.Size(645, 360);
        this.historyListView.TabIndex = 0;
        this.historyListView.UseCompatibleStateImageBehavior = false;
        this.historyListView.View = System.Windows.Forms.View.Details;
        this.historyListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.StartLogDrag);
        this.historyListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.QueueDragDrop);
        this.historyListView.DragOver += new System.Windows.Forms.DragEventHandler(this.QueueDragOver);
        this.historyListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LoadContactFromLog);
        this.historyListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LogItemClickAsync);
        // 
        // modeHeader
        // 
        this.modeHeader.Text = "Date";
        this.modeHeader.Width = 103;
        // 
        // rstHeader
        // 
        this.rstHeader.Text = "Call";
        this.rstHeader.Width = 160;
        // 
        // gridHeader
        // 
        this.gridHeader.Text = "Station";
        this.gridHeader.Width = 160;
        // 
        // commentHeader
        // 
        this.commentHeader.Text = "Grid";
        this.commentHeader.Width = 95;
        // 
        // nameHeader
        // 
        this.nameHeader.Text = "Time ON";
        this.nameHeader.Width = 129;
        // 
        // countryHeader
        // 
        this.countryHeader.Text = "Mode";
        this.countryHeader.Width = 65;
        // 
        // stateHeader
        // 
        this.stateHeader.Text = "Band";
        this.stateHeader.Width = 65;
        // 
        // notesHeader
        // 
        this.notesHeader.Text = "Comment";
        this.notesHeader.Width = 200;
        // 
        // userTabPage
        // 
        this.userTabPage.Controls.Add(this.netListLayout);
        this.userTabPage.Location = new System.Drawing.Point(4, 26);
        this.userTabPage.Name = "userTabPage";
        this.userTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.userTabPage.Size = new System.Drawing.Size(651, 366);
        this.userTabPage.TabIndex = 1;
        this.userTabPage.Text = "Server QSO Lookup";
        this.userTabPage.UseVisualStyleBackColor = true;
        // 
        // netListLayout
        // 
        this.netListLayout.ColumnCount = 3;
        this.netListLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.netListLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
        this.netListLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.netListLayout.Controls.Add(this.elapsedLabel, 2, 3);
        this.netListLayout.Controls.Add(this.sourceLabel, 1, 3);
        this.netListLayout.Controls.Add(this.userListBox, 0, 0);
        this.netListLayout.Controls.Add(this.userCountLabel, 1, 0);
        this.netListLayout.Controls.Add(this.netUserLabel, 1, 2);
        this.netListLayout.Controls.Add(this.activeUserLabel, 2, 2);
        this.netListLayout.Controls.Add(this.connectButton, 1, 1);
        this.netListLayout.Controls.Add(this.disconnectButton, 2, 1);
        this.netListLayout.Controls.Add(this.callsignLabel, 2, 0);
        this.netListLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.netListLayout.Location = new System.Drawing.Point(3, 3);
        this.netListLayout.Name = "netListLayout";
        this.netListLayout.RowCount = 5;
        this.netListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.netListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
        this.netListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        this.netListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.netListLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.netListLayout.Size = new System.Drawing.Size(645, 360);
        this.netListLayout.TabIndex = 0;
        // 
        // elapsedLabel
        // 
        this.elapsedLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.elapsedLabel.Location = new System.Drawing.Point(518, 103);
        this.elapsedLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.elapsedLabel.Name = "elapsedLabel";
        this.elapsedLabel.Size = new System.Drawing.Size(87, 25);
        this.elapsedLabel.TabIndex = 11;
        this.elapsedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // sourceLabel
        // 
        this.sourceLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.sourceLabel.Location = new System.Drawing.Point(325, 103);
        this.sourceLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
        this.sourceLabel.Name = "sourceLabel";
        this.sourceLabel.Size = new System.Drawing.Size(133, 25);
        this.sourceLabel.TabIndex = 10;
        this.sourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // userListBox
        // 
        this.userListBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.userListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.userListBox.FormattingEnabled = true;
        this.userListBox.ItemHeight = 15;
        this.userListBox.Location = new System.Drawing.Point(3, 3);
        this.userListBox.Name = "userListBox";
        this.netListLayout.SetRowSpan(this.userListBox, 5);
        this.userListBox.Size = new System.Drawing.Size(316, 354);
        this.userListBox.TabIndex = 0;
        this.userListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UserListDoubleClick);
        // 
        // userCountLabel
        // 
        this.userCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.userCountLabel.AutoSize = true;
        this.userCountLabel.Location = new System.Drawing.Point(325, 8);
        this.userCountLabel.Name = "userCountLabel";
        this.userCountLabel.Size = new System.Drawing.Size(75, 14);
        this.userCountLabel.TabIndex = 1;
        this.userCountLabel.Text = "Total Displayed";
        // 
        // netUserLabel
        // 
        this.netUserLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.netUserLabel.AutoSize = true;
        this.netUserLabel.Location = new System.Drawing.Point(325, 78);
        this.netUserLabel.Name = "netUserLabel";
        this.netUserLabel.Size = new System.Drawing.Size(76, 14);
        this.netUserLabel.TabIndex = 3;
        this.netUserLabel.Text = "Total Records";
        // 
        // activeUserLabel
        // 
        this.activeUserLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.activeUserLabel.AutoSize = true;
        this.activeUserLabel.Location = new System.Drawing.Point(518, 78);
        this.activeUserLabel.Name = "activeUserLabel";
        this.activeUserLabel.Size = new System.Drawing.Size(80, 14);
        this.activeUserLabel.TabIndex = 4;
        this.activeUserLabel.Text = "Display Actions";
        // 
        // connectButton
        // 
        this.connectButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.connectButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
        this.connectButton.Location = new System.Drawing.Point(437, 38);
        this.connectButton.Name = "connectButton";
        this.connectButton.Size = new System.Drawing.Size(75, 23);
        this.connectButton.TabIndex = 7;
        this.connectButton.Text = ">By Grid";
        this.connectButton.UseVisualStyleBackColor = false;
        this.connectButton.Click += new System.EventHandler(this.SelectByGridClick);
        // 
        // disconnectButton
        // 
        this.disconnectButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.disconnectButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
        this.disconnectButton.Enabled = false;
        this.disconnectButton.Location = new System.Drawing.Point(518, 38);
        this.disconnectButton.Name = "disconnectButton";
        this.disconnectButton.Size = new System.Drawing.Size(75, 23);
        this.disconnectButton.TabIndex = 8;
        this.disconnectButton.Text = "Filter Local";
        this.disconnectButton.UseVisualStyleBackColor = false;
        this.disconnectButton.Click += new System.EventHandler(this.FilterLocalClick);
        // 
        // callsignLabel
        // 
        this.callsignLabel.AutoSize = true;
        this.callsignLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.callsignLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.callsignLabel.ForeColor = System.Drawing.Color.Green;
        this.callsignLabel.Location = new System.Drawing.Point(518, 0);
        this.callsignLabel.Name = "callsignLabel";
        this.callsignLabel.Size = new System.Drawing.Size(124, 30);
        this.callsignLabel.TabIndex = 9;
        this.callsignLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // logTabPage
        // 
        this.logTabPage.Controls.Add(this.qsoLayout);
        this.logTabPage.Location = new System.Drawing.Point(4, 26);
        this.logTabPage.Name = "logTabPage";
        this.logTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.logTabPage.Size = new System.Drawing.Size(651, 366);
        this.logTabPage.TabIndex = 2;
        this.logTabPage.Text = "Confirmation QSOs";
        this.logTabPage.UseVisualStyleBackColor = true;
        // 
        // qsoLayout
        // 
        this.qsoLayout.ColumnCount = 1;
        this.qsoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.qsoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.qsoLayout.Controls.Add(this.qsoEditor, 0, 1);
        this.qsoLayout.Controls.Add(this.refreshButton, 0, 0);
        this.qsoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.qsoLayout.Location = new System.Drawing.Point(3, 3);
        this.qsoLayout.Name = "qsoLayout";
        this.qsoLayout.RowCount = 2;
        this.qsoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.qsoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.qsoLayout.Size = new System.Drawing.Size(645, 360);
        this.qsoLayout.TabIndex = 23;
        // 
        // qsoEditor
        // 
        this.qsoEditor.Dock = System.Windows.Forms.DockStyle.Fill;
        this.qsoEditor.EnableAwardConfirmationManagement = false;
        this.qsoEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.qsoEditor.Location = new System.Drawing.Point(5, 41);
        this.qsoEditor.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        this.qsoEditor.Name = "qsoEditor";
        this.qsoEditor.Size = new System.Drawing.Size(635, 316);
        this.qsoEditor.TabIndex = 21;
        // 
        // refreshButton
        // 
        this.refreshButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.refreshButton.BackgroundImage = ((System.Drawing.Image)(LocalizedResources.GetBitmap141()));
        this.refreshButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.refreshButton.Enabled = false;
        this.refreshButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.refreshButton.Location = new System.Drawing.Point(610, 3);
        this.refreshButton.Name = "refreshButton";
        this.refreshButton.Size = new System.Drawing.Size(32, 32);
        this.refreshButton.TabIndex = 20;
        this.refreshButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
        this.toolTip.SetToolTip(this.refreshButton, "Log QSO to Pending DB without Confirmation");
        this.refreshButton.UseVisualStyleBackColor = true;
        this.refreshButton.Click += new System.EventHandler(this.ClearConfirmationClick);
        // 
        // QsoLogForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(930, 585);
        this.Controls.Add(this.mainLayout);
        this.Controls.Add(this.toolStrip);
        this.Controls.Add(this.statusStrip);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MinimumSize = new System.Drawing.Size(850, 560);
        this.Name = "QsoLogForm";
        this.StatisticId = 8;
        this.Text = "QSL Station QSO Log";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QsoLogFormClosing);
        this.Load += new System.EventHandler(this.InitializeSubscriptions);
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.mainLayout.ResumeLayout(false);
        this.mainLayout.PerformLayout();
        this.inputLayout.ResumeLayout(false);
        this.inputLayout.PerformLayout();
        this.buttonLayout.ResumeLayout(false);
        this.buttonLayout.PerformLayout();
        this.mainTabControl.ResumeLayout(false);
        this.netTabPage.ResumeLayout(false);
        this.userTabPage.ResumeLayout(false);
        this.netListLayout.ResumeLayout(false);
        this.netListLayout.PerformLayout();
        this.logTabPage.ResumeLayout(false);
        this.qsoLayout.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
