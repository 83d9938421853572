namespace NORDABEX.Controls.ConfirmationControl
{
    using System.Windows.Forms;

    partial class UCConfirmation
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox cmbConfirmationType;
        private System.Windows.Forms.Label lblConfirmationType;
        private System.Windows.Forms.ComboBox cmbSentStatus;
        private System.Windows.Forms.Label lblSendingStatus;
        private System.Windows.Forms.ComboBox cmbReceivedStatus;
        private System.Windows.Forms.Label lblReceptionStatus;
        private System.Windows.Forms.Label lblVIA2;
        private System.Windows.Forms.ComboBox cmbSendentVia;
        private System.Windows.Forms.ComboBox cmbReceivedVia;
        private System.Windows.Forms.Label lblVIA;
        private System.Windows.Forms.DateTimePicker dtpSent;
        private System.Windows.Forms.Label lblSentDate;
        private System.Windows.Forms.Label lblReceivedDate;
        private System.Windows.Forms.DateTimePicker dtpReceived;
        private System.Windows.Forms.Button butUpdate;
        private System.Windows.Forms.FlowLayoutPanel flpConfirmationValues;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            cmbConfirmationType = new System.Windows.Forms.ComboBox();
            lblConfirmationType = new System.Windows.Forms.Label();
            cmbSentStatus = new System.Windows.Forms.ComboBox();
            lblSendingStatus = new System.Windows.Forms.Label();
            cmbReceivedStatus = new System.Windows.Forms.ComboBox();
            lblReceptionStatus = new System.Windows.Forms.Label();
            lblVIA2 = new System.Windows.Forms.Label();
            cmbSendentVia = new System.Windows.Forms.ComboBox();
            cmbReceivedVia = new System.Windows.Forms.ComboBox();
            lblVIA = new System.Windows.Forms.Label();
            dtpSent = new System.Windows.Forms.DateTimePicker();
            lblSentDate = new System.Windows.Forms.Label();
            lblReceivedDate = new System.Windows.Forms.Label();
            dtpReceived = new System.Windows.Forms.DateTimePicker();
            butUpdate = new System.Windows.Forms.Button();
            flpConfirmationValues = new System.Windows.Forms.FlowLayoutPanel();
            SuspendLayout();
            // 
            // cmbConfirmationType
            // 
            cmbConfirmationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbConfirmationType.FormattingEnabled = true;
            cmbConfirmationType.Location = new System.Drawing.Point(148, 2);
            cmbConfirmationType.Name = "cmbConfirmationType";
            cmbConfirmationType.Size = new System.Drawing.Size(140, 22);
            cmbConfirmationType.TabIndex = 0;
            cmbConfirmationType.SelectedIndexChanged += CmbConfirmationType_SelectIndexChanged;
            // 
            // lblConfirmationType
            // 
            lblConfirmationType.AutoSize = true;
            lblConfirmationType.Location = new System.Drawing.Point(0, 5);
            lblConfirmationType.Name = "lblConfirmationType";
            lblConfirmationType.Size = new System.Drawing.Size(121, 14);
            lblConfirmationType.TabIndex = 1;
            lblConfirmationType.Text = "Confirmation Type:";
            // 
            // cmbSentStatus
            // 
            cmbSentStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSentStatus.Enabled = false;
            cmbSentStatus.FormattingEnabled = true;
            cmbSentStatus.Location = new System.Drawing.Point(50, 30);
            cmbSentStatus.Name = "cmbSentStatus";
            cmbSentStatus.Size = new System.Drawing.Size(135, 22);
            cmbSentStatus.TabIndex = 1;
            // 
            // lblSendingStatus
            // 
            lblSendingStatus.AutoSize = true;
            lblSendingStatus.Location = new System.Drawing.Point(0, 33);
            lblSendingStatus.Name = "lblSendingStatus";
            lblSendingStatus.Size = new System.Drawing.Size(33, 14);
            lblSendingStatus.TabIndex = 3;
            lblSendingStatus.Text = "Sent:";
            // 
            // cmbReceivedStatus
            // 
            cmbReceivedStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbReceivedStatus.Enabled = false;
            cmbReceivedStatus.FormattingEnabled = true;
            cmbReceivedStatus.Location = new System.Drawing.Point(233, 30);
            cmbReceivedStatus.Name = "cmbReceivedStatus";
            cmbReceivedStatus.Size = new System.Drawing.Size(135, 22);
            cmbReceivedStatus.TabIndex = 4;
            // 
            // lblReceptionStatus
            // 
            lblReceptionStatus.AutoSize = true;
            lblReceptionStatus.Location = new System.Drawing.Point(188, 33);
            lblReceptionStatus.Name = "lblReceptionStatus";
            lblReceptionStatus.Size = new System.Drawing.Size(33, 14);
            lblReceptionStatus.TabIndex = 5;
            lblReceptionStatus.Text = "Rec:";
            // 
            // lblVIA2
            // 
            lblVIA2.AutoSize = true;
            lblVIA2.Location = new System.Drawing.Point(0, 87);
            lblVIA2.Name = "lblVIA2";
            lblVIA2.Size = new System.Drawing.Size(23, 14);
            lblVIA2.TabIndex = 8;
            lblVIA2.Text = "Via:";
            // 
            // cmbSendentVia
            // 
            cmbSendentVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSendentVia.Enabled = false;
            cmbSendentVia.FormattingEnabled = true;
            cmbSendentVia.Location = new System.Drawing.Point(50, 84);
            cmbSendentVia.Name = "cmbSendentVia";
            cmbSendentVia.Size = new System.Drawing.Size(135, 22);
            cmbSendentVia.TabIndex = 3;
            // 
            // cmbReceivedVia
            // 
            cmbReceivedVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbReceivedVia.Enabled = false;
            cmbReceivedVia.FormattingEnabled = true;
            cmbReceivedVia.Location = new System.Drawing.Point(233, 84);
            cmbReceivedVia.Name = "cmbReceivedVia";
            cmbReceivedVia.Size = new System.Drawing.Size(135, 22);
            cmbReceivedVia.TabIndex = 6;
            // 
            // lblVIA
            // 
            lblVIA.AutoSize = true;
            lblVIA.Location = new System.Drawing.Point(188, 87);
            lblVIA.Name = "lblVIA";
            lblVIA.Size = new System.Drawing.Size(23, 14);
            lblVIA.TabIndex = 10;
            lblVIA.Text = "Via:";
            // 
            // dtpSent
            // 
            dtpSent.Checked = false;
            dtpSent.Enabled = false;
            dtpSent.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpSent.Location = new System.Drawing.Point(50, 57);
            dtpSent.Name = "dtpSent";
            dtpSent.ShowCheckBox = true;
            dtpSent.Size = new System.Drawing.Size(135, 22);
            dtpSent.TabIndex = 2;
            // 
            // lblSentDate
            // 
            lblSentDate.AutoSize = true;
            lblSentDate.Location = new System.Drawing.Point(0, 61);
            lblSentDate.Name = "lblSentDate";
            lblSentDate.Size = new System.Drawing.Size(33, 14);
            lblSentDate.TabIndex = 13;
            lblSentDate.Text = "Date:";
            // 
            // lblReceivedDate
            // 
            lblReceivedDate.AutoSize = true;
            lblReceivedDate.Location = new System.Drawing.Point(188, 61);
            lblReceivedDate.Name = "lblReceivedDate";
            lblReceivedDate.Size = new System.Drawing.Size(33, 14);
            lblReceivedDate.TabIndex = 15;
            lblReceivedDate.Text = "Date:";
            // 
            // dtpReceived
            // 
            dtpReceived.Checked = false;
            dtpReceived.Enabled = false;
            dtpReceived.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpReceived.Location = new System.Drawing.Point(233, 57);
            dtpReceived.Name = "dtpReceived";
            dtpReceived.ShowCheckBox = true;
            dtpReceived.Size = new System.Drawing.Size(135, 22);
            dtpReceived.TabIndex = 5;
            // 
            // butUpdate
            // 
            butUpdate.BackgroundImage = Properties.Resources.button_ok;
            butUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            butUpdate.Location = new System.Drawing.Point(337, 0);
            butUpdate.Name = "butUpdate";
            butUpdate.Size = new System.Drawing.Size(33, 30);
            butUpdate.TabIndex = 7;
            butUpdate.UseVisualStyleBackColor = true;
            butUpdate.Click += ButLanzar_Click;
            // 
            // flpConfirmationValues
            // 
            flpConfirmationValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            flpConfirmationValues.AutoScroll = true;
            flpConfirmationValues.BackColor = System.Drawing.Color.Cornsilk;
            flpConfirmationValues.Location = new System.Drawing.Point(376, 0);
            flpConfirmationValues.Name = "flpConfirmationValues";
            flpConfirmationValues.Size = new System.Drawing.Size(286, 113);
            flpConfirmationValues.TabIndex = 17;
            // 
            // UCConfirmation
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(flpConfirmationValues);
            Controls.Add(butUpdate);
            Controls.Add(lblReceivedDate);
            Controls.Add(dtpReceived);
            Controls.Add(lblSentDate);
            Controls.Add(dtpSent);
            Controls.Add(cmbReceivedVia);
            Controls.Add(lblVIA);
            Controls.Add(cmbSendentVia);
            Controls.Add(lblVIA2);
            Controls.Add(lblReceptionStatus);
            Controls.Add(cmbReceivedStatus);
            Controls.Add(lblSendingStatus);
            Controls.Add(cmbSentStatus);
            Controls.Add(lblConfirmationType);
            Controls.Add(cmbConfirmationType);
            MaximumSize = new System.Drawing.Size(661, 500);
            MinimumSize = new System.Drawing.Size(372, 113);
            Name = "UCConfirmation";
            Size = new System.Drawing.Size(661, 113);
            Load += Tuc_confirmation_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
