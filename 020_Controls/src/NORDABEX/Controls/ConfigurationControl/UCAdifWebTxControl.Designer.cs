namespace NORDABEX.Controls.ConfigurationControl
{
    partial class UCAdifWebTxControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAdifWebTxControl));
            this.lblWarning = new System.Windows.Forms.Label();
            this.dicParameters = new UCDictionary();
            this.lblExpectedAnswerInfo = new System.Windows.Forms.Label();
            this.lblExpectedAnswer = new System.Windows.Forms.Label();
            this.txtExpectedAnswer = new System.Windows.Forms.TextBox();
            this.optEncoded = new System.Windows.Forms.CheckBox();
            this.optGet = new System.Windows.Forms.RadioButton();
            this.optPost = new System.Windows.Forms.RadioButton();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblMethod = new System.Windows.Forms.Label();
            this.lblUrl = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cboTxConnections = new UCComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.chkIsEnabled = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cblADIFFields = new UCSelectionCheckbox();
            this.emcCommit = new UCOkCancelDelete();
            this.lblConnection = new System.Windows.Forms.Label();
            this.chkOnlyOnNew = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = System.Drawing.Color.DarkRed;
            this.lblWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWarning.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.White;
            this.lblWarning.Location = new System.Drawing.Point(513, 218);
            this.lblWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(279, 74);
            this.lblWarning.TabIndex = 52;
            this.lblWarning.Text = resources.GetString("lblWarning.Text");
            // 
            // dicParameters
            // 
            this.dicParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dicParameters.Description = "Parameters";
            this.dicParameters.EnableFileSelection = false;
            this.dicParameters.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dicParameters.KeyName = "Key";
            this.dicParameters.Location = new System.Drawing.Point(6, 81);
            this.dicParameters.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.dicParameters.Name = "dicParameters";
            this.dicParameters.Size = new System.Drawing.Size(503, 211);
            this.dicParameters.TabIndex = 45;
            this.dicParameters.ValueName = "Value";
            // 
            // lblExpectedAnswerInfo
            // 
            this.lblExpectedAnswerInfo.AutoSize = true;
            this.lblExpectedAnswerInfo.Location = new System.Drawing.Point(516, 298);
            this.lblExpectedAnswerInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExpectedAnswerInfo.Name = "lblExpectedAnswerInfo";
            this.lblExpectedAnswerInfo.Size = new System.Drawing.Size(271, 14);
            this.lblExpectedAnswerInfo.TabIndex = 50;
            this.lblExpectedAnswerInfo.Text = "Text expected in the server response";
            // 
            // lblExpectedAnswer
            // 
            this.lblExpectedAnswer.AutoSize = true;
            this.lblExpectedAnswer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblExpectedAnswer.Location = new System.Drawing.Point(8, 298);
            this.lblExpectedAnswer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExpectedAnswer.Name = "lblExpectedAnswer";
            this.lblExpectedAnswer.Size = new System.Drawing.Size(132, 14);
            this.lblExpectedAnswer.TabIndex = 49;
            this.lblExpectedAnswer.Text = "Expected Answer";
            // 
            // txtExpectedAnswer
            // 
            this.txtExpectedAnswer.Location = new System.Drawing.Point(149, 295);
            this.txtExpectedAnswer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtExpectedAnswer.Name = "txtExpectedAnswer";
            this.txtExpectedAnswer.Size = new System.Drawing.Size(361, 22);
            this.txtExpectedAnswer.TabIndex = 46;
            // 
            // optEncoded
            // 
            this.optEncoded.AutoSize = true;
            this.optEncoded.Checked = true;
            this.optEncoded.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optEncoded.Location = new System.Drawing.Point(313, 56);
            this.optEncoded.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.optEncoded.Name = "optEncoded";
            this.optEncoded.Size = new System.Drawing.Size(277, 18);
            this.optEncoded.TabIndex = 44;
            this.optEncoded.Text = "Transmit URL encoded";
            this.optEncoded.UseVisualStyleBackColor = true;
            // 
            // optGet
            // 
            this.optGet.AutoSize = true;
            this.optGet.Location = new System.Drawing.Point(227, 54);
            this.optGet.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.optGet.Name = "optGet";
            this.optGet.Size = new System.Drawing.Size(71, 18);
            this.optGet.TabIndex = 43;
            this.optGet.Text = "GET";
            this.optGet.UseVisualStyleBackColor = true;
            // 
            // optPost
            // 
            this.optPost.AutoSize = true;
            this.optPost.Checked = true;
            this.optPost.Location = new System.Drawing.Point(132, 54);
            this.optPost.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.optPost.Name = "optPost";
            this.optPost.Size = new System.Drawing.Size(80, 18);
            this.optPost.TabIndex = 42;
            this.optPost.TabStop = true;
            this.optPost.Text = "POST";
            this.optPost.UseVisualStyleBackColor = true;
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(112, 28);
            this.txtUrl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(680, 22);
            this.txtUrl.TabIndex = 41;
            // 
            // lblMethod
            // 
            this.lblMethod.AutoSize = true;
            this.lblMethod.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMethod.Location = new System.Drawing.Point(1, 56);
            this.lblMethod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMethod.Name = "lblMethod";
            this.lblMethod.Size = new System.Drawing.Size(122, 14);
            this.lblMethod.TabIndex = 48;
            this.lblMethod.Text = "Transmit Method";
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUrl.Location = new System.Drawing.Point(2, 32);
            this.lblUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(69, 14);
            this.lblUrl.TabIndex = 47;
            this.lblUrl.Text = "URL";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblName.Location = new System.Drawing.Point(4, 6);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(103, 14);
            this.lblName.TabIndex = 53;
            this.lblName.Text = "Connection Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(112, 3);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(291, 22);
            this.txtName.TabIndex = 54;
            // 
            // cboTxConnections
            // 
            this.cboTxConnections.AllowBlank = false;
            this.cboTxConnections.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTxConnections.Enabled = false;
            this.cboTxConnections.FormattingEnabled = true;
            this.cboTxConnections.Location = new System.Drawing.Point(120, 3);
            this.cboTxConnections.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboTxConnections.Name = "cboTxConnections";
            this.cboTxConnections.Size = new System.Drawing.Size(353, 22);
            this.cboTxConnections.TabIndex = 55;
            this.cboTxConnections.Watermark = string.Empty;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Enabled = false;
            this.tabControl1.Location = new System.Drawing.Point(4, 32);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(804, 355);
            this.tabControl1.TabIndex = 56;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtHelp);
            this.tabPage1.Controls.Add(this.chkIsEnabled);
            this.tabPage1.Controls.Add(this.lblName);
            this.tabPage1.Controls.Add(this.lblUrl);
            this.tabPage1.Controls.Add(this.txtName);
            this.tabPage1.Controls.Add(this.lblMethod);
            this.tabPage1.Controls.Add(this.txtUrl);
            this.tabPage1.Controls.Add(this.lblWarning);
            this.tabPage1.Controls.Add(this.optPost);
            this.tabPage1.Controls.Add(this.optGet);
            this.tabPage1.Controls.Add(this.dicParameters);
            this.tabPage1.Controls.Add(this.optEncoded);
            this.tabPage1.Controls.Add(this.lblExpectedAnswerInfo);
            this.tabPage1.Controls.Add(this.txtExpectedAnswer);
            this.tabPage1.Controls.Add(this.lblExpectedAnswer);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Size = new System.Drawing.Size(796, 328);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Connection";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtHelp
            // 
            this.txtHelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHelp.Location = new System.Drawing.Point(513, 81);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtHelp.Size = new System.Drawing.Size(274, 134);
            this.txtHelp.TabIndex = 56;
            this.txtHelp.Text = resources.GetString("txtHelp.Text");
            // 
            // chkIsEnabled
            // 
            this.chkIsEnabled.AutoSize = true;
            this.chkIsEnabled.Location = new System.Drawing.Point(411, 6);
            this.chkIsEnabled.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkIsEnabled.Name = "chkIsEnabled";
            this.chkIsEnabled.Size = new System.Drawing.Size(69, 18);
            this.chkIsEnabled.TabIndex = 55;
            this.chkIsEnabled.Text = "Enabled";
            this.chkIsEnabled.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkOnlyOnNew);
            this.tabPage2.Controls.Add(this.cblADIFFields);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Size = new System.Drawing.Size(796, 328);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Fields";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cblADIFFields
            // 
            this.cblADIFFields.AllowAdd = false;
            this.cblADIFFields.AllowAddByEvent = false;
            this.cblADIFFields.AllowDelete = false;
            this.cblADIFFields.AllowEdit = false;
            this.cblADIFFields.AllowUpDown = false;
            this.cblADIFFields.CheckOnClick = true;
            this.cblADIFFields.Description = "ADIF Fields";
            this.cblADIFFields.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cblADIFFields.Location = new System.Drawing.Point(8, 6);
            this.cblADIFFields.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cblADIFFields.Name = "cblADIFFields";
            this.cblADIFFields.Size = new System.Drawing.Size(187, 315);
            this.cblADIFFields.TabIndex = 6;
            this.cblADIFFields.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // 
            // emcCommit
            // 
            this.emcCommit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.emcCommit.Location = new System.Drawing.Point(482, 3);
            this.emcCommit.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.emcCommit.MaximumSize = new System.Drawing.Size(210, 32);
            this.emcCommit.MinimumSize = new System.Drawing.Size(175, 32);
            this.emcCommit.Name = "emcCommit";
            this.emcCommit.ShowAdd = true;
            this.emcCommit.ShowCancel = true;
            this.emcCommit.ShowDelete = true;
            this.emcCommit.ShowLoad = false;
            this.emcCommit.ShowOk = false;
            this.emcCommit.ShowSave = true;
            this.emcCommit.Size = new System.Drawing.Size(175, 32);
            this.emcCommit.TabIndex = 57;
            this.emcCommit.ButtonEvent += new UCOkCancelDelete.ButtonEventHandler(this.emcCommit_ButtonEvent);
            // 
            // lblConnection
            // 
            this.lblConnection.AutoSize = true;
            this.lblConnection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblConnection.Location = new System.Drawing.Point(9, 7);
            this.lblConnection.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(103, 14);
            this.lblConnection.TabIndex = 58;
            this.lblConnection.Text = "Connection Name";
            // 
            // chkOnlyOnNew
            // 
            this.chkOnlyOnNew.AutoSize = true;
            this.chkOnlyOnNew.Location = new System.Drawing.Point(203, 7);
            this.chkOnlyOnNew.Name = "chkOnlyOnNew";
            this.chkOnlyOnNew.Size = new System.Drawing.Size(142, 18);
            this.chkOnlyOnNew.TabIndex = 7;
            this.chkOnlyOnNew.Text = "Only on new callsign";
            this.chkOnlyOnNew.UseVisualStyleBackColor = true;
            // 
            // UCAdifWebTxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblConnection);
            this.Controls.Add(this.emcCommit);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cboTxConnections);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "UCAdifWebTxControl";
            this.Size = new System.Drawing.Size(810, 392);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblWarning;
        private UCDictionary dicParameters;
        private System.Windows.Forms.Label lblExpectedAnswerInfo;
        private System.Windows.Forms.Label lblExpectedAnswer;
        private System.Windows.Forms.TextBox txtExpectedAnswer;
        private System.Windows.Forms.CheckBox optEncoded;
        private System.Windows.Forms.RadioButton optGet;
        private System.Windows.Forms.RadioButton optPost;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblMethod;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private UCComboBox cboTxConnections;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private UCOkCancelDelete emcCommit;
        private System.Windows.Forms.CheckBox chkIsEnabled;
        private System.Windows.Forms.Label lblConnection;
        private System.Windows.Forms.TextBox txtHelp;
        private UCSelectionCheckbox cblADIFFields;
        private System.Windows.Forms.CheckBox chkOnlyOnNew;
    }
}
