namespace NORDABEX.Controls.ConnectionControl
{
    partial class UCInboundConnection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblMessageType = new System.Windows.Forms.Label();
            this.cboMessageType = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.nudSourcePort = new System.Windows.Forms.NumericUpDown();
            this.lblPort = new System.Windows.Forms.Label();
            this.ucParameters = new UCSelectionCheckbox();
            this.txtDefaultAnswer = new UCText();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblStatusWarning = new System.Windows.Forms.Label();
            this.chkMulticast = new System.Windows.Forms.CheckBox();
            this.txtMulticastAddress = new UCText();
            this.lblMulticastAddress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudSourcePort)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(4, 3);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(93, 16);
            this.lblTitle.TabIndex = 10;
            this.lblTitle.Text = string.Empty;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.Save;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSave.Location = new System.Drawing.Point(451, 284);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(29, 28);
            this.btnSave.TabIndex = 35;
            this.toolTip.SetToolTip(this.btnSave, string.Empty);
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblMessageType
            // 
            this.lblMessageType.AutoSize = true;
            this.lblMessageType.Location = new System.Drawing.Point(156, 54);
            this.lblMessageType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMessageType.Name = "lblMessageType";
            this.lblMessageType.Size = new System.Drawing.Size(75, 14);
            this.lblMessageType.TabIndex = 38;
            this.lblMessageType.Text = string.Empty;
            // 
            // cboMessageType
            // 
            this.cboMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMessageType.FormattingEnabled = true;
            this.cboMessageType.Location = new System.Drawing.Point(241, 52);
            this.cboMessageType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboMessageType.Name = "cboMessageType";
            this.cboMessageType.Size = new System.Drawing.Size(206, 22);
            this.cboMessageType.TabIndex = 33;
            this.cboMessageType.SelectedIndexChanged += new System.EventHandler(this.cboMessageType_SelectedIndexChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(4, 29);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(103, 14);
            this.lblName.TabIndex = 37;
            this.lblName.Text = string.Empty;
            // 
            // txtName
            // 
            this.txtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.Location = new System.Drawing.Point(115, 26);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(331, 22);
            this.txtName.TabIndex = 32;
            // 
            // nudSourcePort
            // 
            this.nudSourcePort.Location = new System.Drawing.Point(41, 52);
            this.nudSourcePort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.nudSourcePort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudSourcePort.Name = "nudSourcePort";
            this.nudSourcePort.Size = new System.Drawing.Size(108, 22);
            this.nudSourcePort.TabIndex = 31;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(4, 54);
            this.lblPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(30, 14);
            this.lblPort.TabIndex = 34;
            this.lblPort.Text = string.Empty;
            // 
            // ucParameters
            // 
            this.ucParameters.AllowAdd = false;
            this.ucParameters.AllowAddByEvent = false;
            this.ucParameters.AllowDelete = false;
            this.ucParameters.AllowEdit = false;
            this.ucParameters.AllowUpDown = false;
            this.ucParameters.CheckOnClick = true;
            this.ucParameters.Description = string.Empty;
            this.ucParameters.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.ucParameters.Location = new System.Drawing.Point(7, 141);
            this.ucParameters.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.ucParameters.Name = "ucParameters";
            this.ucParameters.Size = new System.Drawing.Size(442, 171);
            this.ucParameters.TabIndex = 39;
            this.ucParameters.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ucParameters.CheckedChangedEvent += new UCSelectionCheckbox.CheckedChangedHandler(this.ucParameters_CheckedChangedEvent);
            // 
            // txtDefaultAnswer
            // 
            this.txtDefaultAnswer.AllowedCharacters = string.Empty;
            this.txtDefaultAnswer.BackColor = System.Drawing.SystemColors.Window;
            this.txtDefaultAnswer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDefaultAnswer.Location = new System.Drawing.Point(5, 80);
            this.txtDefaultAnswer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtDefaultAnswer.Name = "txtDefaultAnswer";
            this.txtDefaultAnswer.Required = false;
            this.txtDefaultAnswer.Size = new System.Drawing.Size(442, 22);
            this.txtDefaultAnswer.TabIndex = 36;
            this.txtDefaultAnswer.Watermark = string.Empty;
            // 
            // lblStatusWarning
            // 
            this.lblStatusWarning.AutoSize = true;
            this.lblStatusWarning.BackColor = System.Drawing.Color.Orange;
            this.lblStatusWarning.ForeColor = System.Drawing.Color.Black;
            this.lblStatusWarning.Location = new System.Drawing.Point(115, 4);
            this.lblStatusWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatusWarning.Name = "lblStatusWarning";
            this.lblStatusWarning.Size = new System.Drawing.Size(325, 14);
            this.lblStatusWarning.TabIndex = 40;
            this.lblStatusWarning.Text = string.Empty;
            this.lblStatusWarning.Visible = false;
            // 
            // chkMulticast
            // 
            this.chkMulticast.AutoSize = true;
            this.chkMulticast.Location = new System.Drawing.Point(7, 109);
            this.chkMulticast.Name = "chkMulticast";
            this.chkMulticast.Size = new System.Drawing.Size(73, 18);
            this.chkMulticast.TabIndex = 41;
            this.chkMulticast.Text = string.Empty;
            this.chkMulticast.UseVisualStyleBackColor = true;
            this.chkMulticast.CheckedChanged += new System.EventHandler(this.chkMulticast_CheckedChanged);
            // 
            // txtMulticastAddress
            // 
            this.txtMulticastAddress.AllowedCharacters = string.Empty;
            this.txtMulticastAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtMulticastAddress.Enabled = false;
            this.txtMulticastAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMulticastAddress.Location = new System.Drawing.Point(247, 107);
            this.txtMulticastAddress.MaxLength = 20;
            this.txtMulticastAddress.Name = "txtMulticastAddress";
            this.txtMulticastAddress.Required = false;
            this.txtMulticastAddress.Size = new System.Drawing.Size(200, 22);
            this.txtMulticastAddress.TabIndex = 42;
            this.txtMulticastAddress.Visible = false;
            this.txtMulticastAddress.Watermark = string.Empty;
            // 
            // lblMulticastAddress
            // 
            this.lblMulticastAddress.AutoSize = true;
            this.lblMulticastAddress.Location = new System.Drawing.Point(132, 110);
            this.lblMulticastAddress.Name = "lblMulticastAddress";
            this.lblMulticastAddress.Size = new System.Drawing.Size(109, 14);
            this.lblMulticastAddress.TabIndex = 43;
            this.lblMulticastAddress.Text = string.Empty;
            this.lblMulticastAddress.Visible = false;
            // 
            // UCInboundConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMulticastAddress);
            this.Controls.Add(this.txtMulticastAddress);
            this.Controls.Add(this.chkMulticast);
            this.Controls.Add(this.lblStatusWarning);
            this.Controls.Add(this.ucParameters);
            this.Controls.Add(this.txtDefaultAnswer);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblMessageType);
            this.Controls.Add(this.cboMessageType);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.nudSourcePort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.lblTitle);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "UCInboundConnection";
            this.Size = new System.Drawing.Size(484, 315);
            this.Load += new System.EventHandler(this.UCInboundConnection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSourcePort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private UCSelectionCheckbox ucParameters;
        private UCText txtDefaultAnswer;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblMessageType;
        private System.Windows.Forms.ComboBox cboMessageType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.NumericUpDown nudSourcePort;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblStatusWarning;
        private System.Windows.Forms.CheckBox chkMulticast;
        private UCText txtMulticastAddress;
        private System.Windows.Forms.Label lblMulticastAddress;
    }
}
