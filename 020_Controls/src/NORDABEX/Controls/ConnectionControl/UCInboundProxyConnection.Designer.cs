namespace NORDABEX.Controls.ConnectionControl
{
    partial class UCInboundProxyConnection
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCInboundProxyConnection));
            this.LabelTitle = new System.Windows.Forms.Label();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.UCSelectionCheckboxInboundParamsType = new UCSelectionCheckbox();
            this.GroupBoxInboundMessageType = new System.Windows.Forms.GroupBox();
            this.UCHintInboundMessageType = new UCHint();
            this.ComboBoxInboundMessageType = new System.Windows.Forms.ComboBox();
            this.LabelInboundMessageType = new System.Windows.Forms.Label();
            this.GroupBoxTarget = new System.Windows.Forms.GroupBox();
            this.TextBoxTargetAddress = new UCText();
            this.LabelTargetAddress = new System.Windows.Forms.Label();
            this.NumericUpDownTargetPort = new System.Windows.Forms.NumericUpDown();
            this.LabelTargetPort = new System.Windows.Forms.Label();
            this.GroupBoxSource = new System.Windows.Forms.GroupBox();
            this.TextBoxSourceAddress = new UCText();
            this.LabelSourceAddress = new System.Windows.Forms.Label();
            this.NumericUpDownSourcePort = new System.Windows.Forms.NumericUpDown();
            this.LabelSourcePort = new System.Windows.Forms.Label();
            this.LabelConnectionName = new System.Windows.Forms.Label();
            this.TextBoxConnectionName = new System.Windows.Forms.TextBox();
            this.GroupBoxInboundMessageType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCHintInboundMessageType)).BeginInit();
            this.GroupBoxTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownTargetPort)).BeginInit();
            this.GroupBoxSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSourcePort)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.LabelTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.ForeColor = System.Drawing.Color.Black;
            this.LabelTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LabelTitle.Location = new System.Drawing.Point(3, 3);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(138, 16);
            this.LabelTitle.TabIndex = 10;
            this.LabelTitle.Text = "INBOUND PROXY";
            // 
            // ButtonOk
            // 
            this.ButtonOk.BackgroundImage = Properties.Resources.Save;
            this.ButtonOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonOk.Location = new System.Drawing.Point(316, 196);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(25, 26);
            this.ButtonOk.TabIndex = 35;
            this.ToolTipMain.SetToolTip(this.ButtonOk, "Save");
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.UCInboundProxyConnectionButtonOkClickEvent);
            // 
            // UCSelectionCheckboxInboundParamsType
            // 
            this.UCSelectionCheckboxInboundParamsType.AllowAdd = false;
            this.UCSelectionCheckboxInboundParamsType.AllowAddByEvent = false;
            this.UCSelectionCheckboxInboundParamsType.AllowDelete = false;
            this.UCSelectionCheckboxInboundParamsType.AllowEdit = false;
            this.UCSelectionCheckboxInboundParamsType.AllowUpDown = false;
            this.UCSelectionCheckboxInboundParamsType.Description = "Parameters";
            this.UCSelectionCheckboxInboundParamsType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.UCSelectionCheckboxInboundParamsType.Location = new System.Drawing.Point(5, 233);
            this.UCSelectionCheckboxInboundParamsType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCSelectionCheckboxInboundParamsType.Name = "UCSelectionCheckboxInboundParamsType";
            this.UCSelectionCheckboxInboundParamsType.Size = new System.Drawing.Size(337, 146);
            this.UCSelectionCheckboxInboundParamsType.TabIndex = 46;
            this.UCSelectionCheckboxInboundParamsType.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // 
            // GroupBoxInboundMessageType
            // 
            this.GroupBoxInboundMessageType.Controls.Add(this.UCHintInboundMessageType);
            this.GroupBoxInboundMessageType.Controls.Add(this.ComboBoxInboundMessageType);
            this.GroupBoxInboundMessageType.Controls.Add(this.LabelInboundMessageType);
            this.GroupBoxInboundMessageType.Location = new System.Drawing.Point(4, 173);
            this.GroupBoxInboundMessageType.Name = "GroupBoxInboundMessageType";
            this.GroupBoxInboundMessageType.Size = new System.Drawing.Size(299, 54);
            this.GroupBoxInboundMessageType.TabIndex = 45;
            this.GroupBoxInboundMessageType.TabStop = false;
            this.GroupBoxInboundMessageType.Text = "Message";
            // 
            // UCHintInboundMessageType
            // 
            this.UCHintInboundMessageType.Image = ((System.Drawing.Image)(resources.GetObject("UCHintInboundMessageType.Image")));
            this.UCHintInboundMessageType.Location = new System.Drawing.Point(269, 19);
            this.UCHintInboundMessageType.MessageHint = "Select the inbound message type";
            this.UCHintInboundMessageType.MessagePopup = string.Empty;
            this.UCHintInboundMessageType.Name = "UCHintInboundMessageType";
            this.UCHintInboundMessageType.Size = new System.Drawing.Size(24, 24);
            this.UCHintInboundMessageType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.UCHintInboundMessageType.TabIndex = 41;
            this.UCHintInboundMessageType.TabStop = false;
            // 
            // ComboBoxInboundMessageType
            // 
            this.ComboBoxInboundMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxInboundMessageType.FormattingEnabled = true;
            this.ComboBoxInboundMessageType.Location = new System.Drawing.Point(92, 20);
            this.ComboBoxInboundMessageType.Name = "ComboBoxInboundMessageType";
            this.ComboBoxInboundMessageType.Size = new System.Drawing.Size(167, 21);
            this.ComboBoxInboundMessageType.TabIndex = 2;
            this.ComboBoxInboundMessageType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxInboundMessageTypeSelectexIndexChanged);
            // 
            // LabelInboundMessageType
            // 
            this.LabelInboundMessageType.AutoSize = true;
            this.LabelInboundMessageType.Location = new System.Drawing.Point(6, 23);
            this.LabelInboundMessageType.Name = "LabelInboundMessageType";
            this.LabelInboundMessageType.Size = new System.Drawing.Size(72, 13);
            this.LabelInboundMessageType.TabIndex = 1;
            this.LabelInboundMessageType.Text = "Message type";
            // 
            // GroupBoxTarget
            // 
            this.GroupBoxTarget.Controls.Add(this.TextBoxTargetAddress);
            this.GroupBoxTarget.Controls.Add(this.LabelTargetAddress);
            this.GroupBoxTarget.Controls.Add(this.NumericUpDownTargetPort);
            this.GroupBoxTarget.Controls.Add(this.LabelTargetPort);
            this.GroupBoxTarget.Location = new System.Drawing.Point(3, 112);
            this.GroupBoxTarget.Name = "GroupBoxTarget";
            this.GroupBoxTarget.Size = new System.Drawing.Size(337, 55);
            this.GroupBoxTarget.TabIndex = 44;
            this.GroupBoxTarget.TabStop = false;
            this.GroupBoxTarget.Text = "Target";
            // 
            // TextBoxTargetAddress
            // 
            this.TextBoxTargetAddress.AllowedCharacters = "0123456789.";
            this.TextBoxTargetAddress.BackColor = System.Drawing.SystemColors.Window;
            this.TextBoxTargetAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TextBoxTargetAddress.Location = new System.Drawing.Point(77, 21);
            this.TextBoxTargetAddress.Name = "TextBoxTargetAddress";
            this.TextBoxTargetAddress.Required = false;
            this.TextBoxTargetAddress.Size = new System.Drawing.Size(116, 20);
            this.TextBoxTargetAddress.TabIndex = 3;
            this.TextBoxTargetAddress.Watermark = "Target IP";
            // 
            // LabelTargetAddress
            // 
            this.LabelTargetAddress.AutoSize = true;
            this.LabelTargetAddress.Location = new System.Drawing.Point(6, 24);
            this.LabelTargetAddress.Name = "LabelTargetAddress";
            this.LabelTargetAddress.Size = new System.Drawing.Size(58, 13);
            this.LabelTargetAddress.TabIndex = 29;
            this.LabelTargetAddress.Text = "IP address";
            // 
            // NumericUpDownTargetPort
            // 
            this.NumericUpDownTargetPort.Location = new System.Drawing.Point(235, 21);
            this.NumericUpDownTargetPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDownTargetPort.Name = "NumericUpDownTargetPort";
            this.NumericUpDownTargetPort.Size = new System.Drawing.Size(93, 20);
            this.NumericUpDownTargetPort.TabIndex = 4;
            // 
            // LabelTargetPort
            // 
            this.LabelTargetPort.AutoSize = true;
            this.LabelTargetPort.Location = new System.Drawing.Point(199, 24);
            this.LabelTargetPort.Name = "LabelTargetPort";
            this.LabelTargetPort.Size = new System.Drawing.Size(26, 13);
            this.LabelTargetPort.TabIndex = 26;
            this.LabelTargetPort.Text = "Port";
            // 
            // GroupBoxSource
            // 
            this.GroupBoxSource.Controls.Add(this.TextBoxSourceAddress);
            this.GroupBoxSource.Controls.Add(this.LabelSourceAddress);
            this.GroupBoxSource.Controls.Add(this.NumericUpDownSourcePort);
            this.GroupBoxSource.Controls.Add(this.LabelSourcePort);
            this.GroupBoxSource.Location = new System.Drawing.Point(3, 51);
            this.GroupBoxSource.Name = "GroupBoxSource";
            this.GroupBoxSource.Size = new System.Drawing.Size(337, 55);
            this.GroupBoxSource.TabIndex = 43;
            this.GroupBoxSource.TabStop = false;
            this.GroupBoxSource.Text = "Source";
            // 
            // TextBoxSourceAddress
            // 
            this.TextBoxSourceAddress.AllowedCharacters = "0123456789.";
            this.TextBoxSourceAddress.BackColor = System.Drawing.SystemColors.Window;
            this.TextBoxSourceAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TextBoxSourceAddress.Location = new System.Drawing.Point(77, 21);
            this.TextBoxSourceAddress.Name = "TextBoxSourceAddress";
            this.TextBoxSourceAddress.Required = false;
            this.TextBoxSourceAddress.Size = new System.Drawing.Size(116, 20);
            this.TextBoxSourceAddress.TabIndex = 0;
            this.TextBoxSourceAddress.Watermark = "Source IP";
            // 
            // LabelSourceAddress
            // 
            this.LabelSourceAddress.AutoSize = true;
            this.LabelSourceAddress.Location = new System.Drawing.Point(6, 24);
            this.LabelSourceAddress.Name = "LabelSourceAddress";
            this.LabelSourceAddress.Size = new System.Drawing.Size(58, 13);
            this.LabelSourceAddress.TabIndex = 29;
            this.LabelSourceAddress.Text = "IP address";
            // 
            // NumericUpDownSourcePort
            // 
            this.NumericUpDownSourcePort.Location = new System.Drawing.Point(235, 21);
            this.NumericUpDownSourcePort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDownSourcePort.Name = "NumericUpDownSourcePort";
            this.NumericUpDownSourcePort.Size = new System.Drawing.Size(93, 20);
            this.NumericUpDownSourcePort.TabIndex = 1;
            // 
            // LabelSourcePort
            // 
            this.LabelSourcePort.AutoSize = true;
            this.LabelSourcePort.Location = new System.Drawing.Point(199, 24);
            this.LabelSourcePort.Name = "LabelSourcePort";
            this.LabelSourcePort.Size = new System.Drawing.Size(26, 13);
            this.LabelSourcePort.TabIndex = 26;
            this.LabelSourcePort.Text = "Port";
            // 
            // LabelConnectionName
            // 
            this.LabelConnectionName.AutoSize = true;
            this.LabelConnectionName.Location = new System.Drawing.Point(2, 28);
            this.LabelConnectionName.Name = "LabelConnectionName";
            this.LabelConnectionName.Size = new System.Drawing.Size(90, 13);
            this.LabelConnectionName.TabIndex = 42;
            this.LabelConnectionName.Text = "Connection name";
            // 
            // TextBoxConnectionName
            // 
            this.TextBoxConnectionName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxConnectionName.Location = new System.Drawing.Point(99, 25);
            this.TextBoxConnectionName.Name = "TextBoxConnectionName";
            this.TextBoxConnectionName.Size = new System.Drawing.Size(233, 20);
            this.TextBoxConnectionName.TabIndex = 40;
            // 
            // UCInboundProxyConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UCSelectionCheckboxInboundParamsType);
            this.Controls.Add(this.GroupBoxInboundMessageType);
            this.Controls.Add(this.GroupBoxTarget);
            this.Controls.Add(this.GroupBoxSource);
            this.Controls.Add(this.LabelConnectionName);
            this.Controls.Add(this.TextBoxConnectionName);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.LabelTitle);
            this.Name = "UCInboundProxyConnection";
            this.Size = new System.Drawing.Size(347, 383);
            this.Load += new System.EventHandler(this.UCInboundProxyConnectionInitializeForm);
            this.GroupBoxInboundMessageType.ResumeLayout(false);
            this.GroupBoxInboundMessageType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCHintInboundMessageType)).EndInit();
            this.GroupBoxTarget.ResumeLayout(false);
            this.GroupBoxTarget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownTargetPort)).EndInit();
            this.GroupBoxSource.ResumeLayout(false);
            this.GroupBoxSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSourcePort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.Button ButtonOk;
        private System.Windows.Forms.ToolTip ToolTipMain;
        private UCSelectionCheckbox UCSelectionCheckboxInboundParamsType;
        private System.Windows.Forms.GroupBox GroupBoxInboundMessageType;
        private UCHint UCHintInboundMessageType;
        private System.Windows.Forms.ComboBox ComboBoxInboundMessageType;
        private System.Windows.Forms.Label LabelInboundMessageType;
        private System.Windows.Forms.GroupBox GroupBoxTarget;
        private UCText TextBoxTargetAddress;
        private System.Windows.Forms.Label LabelTargetAddress;
        private System.Windows.Forms.NumericUpDown NumericUpDownTargetPort;
        private System.Windows.Forms.Label LabelTargetPort;
        private System.Windows.Forms.GroupBox GroupBoxSource;
        private UCText TextBoxSourceAddress;
        private System.Windows.Forms.Label LabelSourceAddress;
        private System.Windows.Forms.NumericUpDown NumericUpDownSourcePort;
        private System.Windows.Forms.Label LabelSourcePort;
        private System.Windows.Forms.Label LabelConnectionName;
        private System.Windows.Forms.TextBox TextBoxConnectionName;
    }
}
