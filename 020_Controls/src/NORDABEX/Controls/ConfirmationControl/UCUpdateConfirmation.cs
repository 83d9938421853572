/*
 * A WinForms user control for editing the sent and received status, route and dates of one contact
 * confirmation, which hands the result to listeners through an event. The Load handler fills the
 * combo boxes from enums. LoadConfirmation stores the active type, resets the inputs through Clear
 * and, for non-QSL types, hides the via rows. GetValue turns the checkbox, combo and date-picker
 * states into a Confirmation, and the update button raises UpdateConfirmationEvent with that
 * result. ActualConfirmationType is shared state: while it is None, GetValue returns null and the
 * button does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Controls.ConfirmationControl
{
    public class UCUpdateConfirmation : NORDABEXControlBase
    {
        /// <summary>
        /// Starts at None, so nothing can be produced until LoadConfirmation or the setter supplies
        /// a real type.
        /// </summary>
        private ConfirmationTypeEnum _ActualConfirmationType = ConfirmationTypeEnum.None;
        public delegate void UpdateConfirmationHandler(NORDABEX.BE.Contact.Confirmation pConfirmation);
        private IContainer components;
        private ComboBox cboSent;
        private ComboBox cboReceived;
        private ComboBox cboSentVia;
        private ComboBox cboReceivedVia;
        private DateTimePicker dtpSentDate;
        private DateTimePicker dtpReceivedDate;
        private CheckBox chkSent;
        private CheckBox chkSentVia;
        private CheckBox chkReceived;
        private CheckBox chkReceivedVia;
        private Panel plSent;
        private Panel plReceived;
        private Label lblConfType;
        private Button btnUpdateRecord;
        private CheckBox chkNoSentDate;
        private CheckBox chkNoReceivedDate;
        private UCHint pbSentReceived;
        public UCUpdateConfirmation()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Raised only from the update button. The argument is null if GetValue caught and logged
        /// an exception.
        /// </summary>
        public event UpdateConfirmationHandler UpdateConfirmationEvent;
        public ConfirmationTypeEnum ActualConfirmationType { get => _ActualConfirmationType; set => _ActualConfirmationType = value; }
        protected override Control SnapLineControl => lblConfType;

        /// <summary>
        /// None is left out of the sent and received lists because an unchecked checkbox already
        /// maps to None in GetValue. The via lists take every QslViaEnum value. Clear and
        /// LoadConfirmation select items by their text, so they only find a match once these lists
        /// are filled.
        /// </summary>
        private void UCUpdateConfirmation_Load(object sender, EventArgs e)
        {
            try
            {
                cboSent.Items.Clear();
                foreach (SentStatusEnum sentStatus in Enum.GetValues(typeof(SentStatusEnum)))
                {
                    if (sentStatus == SentStatusEnum.None) continue;
                    cboSent.Items.Add(sentStatus);
                }
                cboReceived.Items.Clear();
                foreach (ReceivedStatusEnum receivedStatus in Enum.GetValues(typeof(ReceivedStatusEnum)))
                {
                    if (receivedStatus == ReceivedStatusEnum.None) continue;
                    cboReceived.Items.Add(receivedStatus);
                }
                cboReceivedVia.Items.Clear();
                cboSentVia.Items.Clear();
                foreach (QslViaEnum qslVia in Enum.GetValues(typeof(QslViaEnum)))
                {
                    cboReceivedVia.Items.Add(qslVia);
                    cboSentVia.Items.Add(qslVia);
                }
                dtpSentDate.Checked = false;
                dtpReceivedDate.Checked = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Category, $"{NORDABEXControlInfo.Text} {nameof(UCUpdateConfirmation_Load)} Error");
            }
        }
        /// <summary>
        /// Items are enum values, so FindStringExact matches their ToString text. For example,
        /// "Unknown" selects the Unknown entry. If no item matches, the index becomes -1 and the
        /// selection is cleared. Both date pickers go back to today's UTC date, unchecked.
        /// </summary>
        public void Clear()
        {
            try
            {
                cboReceived.SelectedIndex = cboReceived.FindStringExact(ReceivedStatusEnum.Unknown.ToString());
                chkReceivedVia.Checked = false;
                cboSent.SelectedIndex = cboSent.FindStringExact(SentStatusEnum.Unknown.ToString());
                chkSent.Checked = false;
                chkReceived.Checked = false;
                chkSentVia.Visible = true;
                chkSentVia.Checked = false;
                cboSentVia.Visible = true;
                cboSentVia.SelectedIndex = cboSentVia.FindStringExact(QslViaEnum.DIRECT.ToString());
                chkNoReceivedDate.Checked = false;
                chkNoSentDate.Checked = false;
                chkReceivedVia.Visible = true;
                chkReceivedVia.Checked = false;
                cboReceivedVia.Visible = true;
                cboReceivedVia.SelectedIndex = cboReceivedVia.FindStringExact(QslViaEnum.DIRECT.ToString());
                dtpSentDate.Checked = false;
                dtpSentDate.Value = DateTime.UtcNow.Date;
                dtpReceivedDate.Checked = false;
                dtpReceivedDate.Value = DateTime.UtcNow.Date;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Category, $"{NORDABEXControlInfo.Text} {nameof(Clear)} Error");
            }
        }
        /// <summary>
        /// Each optional field is read only when its checkbox is ticked. Otherwise it falls back to
        /// None for status and DIRECT for route. If a box is ticked while its combo has no
        /// selection, the cast throws, the exception is logged and null is returned.
        /// </summary>
        public NORDABEX.BE.Contact.Confirmation GetValue()
        {
            try
            {

                if (ActualConfirmationType == ConfirmationTypeEnum.None) return null;
                var confirmation = new NORDABEX.BE.Contact.Confirmation(ActualConfirmationType);
                confirmation.Sent = chkSent.Checked ? (SentStatusEnum)cboSent.SelectedItem : SentStatusEnum.None;
                confirmation.Received = chkReceived.Checked ? (ReceivedStatusEnum)cboReceived.SelectedItem : ReceivedStatusEnum.None;
                confirmation.SentVia = chkSentVia.Checked ? (QslViaEnum)cboSentVia.SelectedItem : QslViaEnum.DIRECT;
                confirmation.ReceivedVia = chkReceivedVia.Checked ? (QslViaEnum)cboReceivedVia.SelectedItem : QslViaEnum.DIRECT;
                // Dates have three outcomes. "None" ticked gives DateTime.MinValue whatever the
                // picker shows. "None" clear with the picker ticked gives the picked date with no
                // time part. Both clear gives null.
                if (!this.chkNoSentDate.Checked)
                {
                    confirmation.SentDate = this.dtpSentDate.Checked ? this.dtpSentDate.Value.Date : (DateTime?)null;
                }
                else
                {
                    confirmation.SentDate = (DateTime?)DateTime.MinValue;
                }
                if (!this.chkNoReceivedDate.Checked)
                {
                    confirmation.ReceivedDate = this.dtpReceivedDate.Checked ? this.dtpReceivedDate.Value.Date : (DateTime?)null;
                }
                else
                {
                    confirmation.ReceivedDate = (DateTime?)DateTime.MinValue;
                }
                return confirmation;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Category, $"{NORDABEXControlInfo.Text} {nameof(GetValue)} Error");
                return null;
            }
        }
        /// <summary>
        /// Returns at once when the type is unchanged, so selecting the same type again keeps the
        /// values already entered.
        /// </summary>
        public void LoadConfirmation(ConfirmationTypeEnum pConfirmationType)
        {
            if (ActualConfirmationType == pConfirmationType) return;
            try
            {
                // Clear makes the via rows visible and resets them, and the branch below then
                // hides them again for non-QSL types.
                Clear();
                ActualConfirmationType = pConfirmationType;
                if (ActualConfirmationType == ConfirmationTypeEnum.QSL)
                {
                    cboSentVia.Visible = true;
                    chkSentVia.Visible = true;
                    cboReceivedVia.Visible = true;
                    chkReceivedVia.Visible = true;
                }
                else
                {
                    // For non-QSL types the via checkboxes stay unchecked, so GetValue reports
                    // DIRECT even though the hidden combos show EClog.
                    cboSentVia.Visible = false;
                    cboSentVia.SelectedIndex = cboSentVia.FindStringExact(QslViaEnum.EClog.ToString());
                    chkSentVia.Visible = false;
                    chkSentVia.Checked = false;
                    cboReceivedVia.Visible = false;
                    cboReceivedVia.SelectedIndex = cboReceivedVia.FindStringExact(QslViaEnum.EClog.ToString());
                    chkReceivedVia.Visible = false;
                    chkReceivedVia.Checked = false;
                }
                dtpSentDate.Checked = false;
                dtpReceivedDate.Checked = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Category, $"{NORDABEXControlInfo.Text} {nameof(LoadConfirmation)} Error");
            }
        }
        /// <summary>
        /// Sends the built confirmation to subscribers only when a type is active and at least one
        /// input has been touched.
        /// </summary>
        private void btnUpdateRecord_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActualConfirmationType == ConfirmationTypeEnum.None) return;
                // All eight checkboxes, including the two date-picker checkboxes, must be clear
                // for this message. Ticking only "None" under Sent is enough to send an update.
                if (!chkSent.Checked && !chkReceivedVia.Checked && !chkSentVia.Checked && !chkReceived.Checked && !dtpSentDate.Checked && !dtpReceivedDate.Checked && !chkNoReceivedDate.Checked && !chkNoSentDate.Checked)
                {
                    MessageBox.Show("No value set for update", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                UpdateConfirmationEvent?.Invoke(GetValue());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Category, $"{NORDABEXControlInfo.Text} {nameof(btnUpdateRecord_Click)} Error");
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each of the two panels stacks a status checkbox and combo, a via checkbox and combo, and
        /// a date picker with its own checkbox plus a "None" box. Tab indexes run 0–5 for the sent
        /// panel, 6–11 for the received panel and 12 for the button. The Load and Click handlers
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UCUpdateConfirmation));
            this.cboSent = new System.Windows.Forms.ComboBox();
            this.cboReceived = new System.Windows.Forms.ComboBox();
            this.cboSentVia = new System.Windows.Forms.ComboBox();
            this.cboReceivedVia = new System.Windows.Forms.ComboBox();
            this.dtpSentDate = new System.Windows.Forms.DateTimePicker();
            this.dtpReceivedDate = new System.Windows.Forms.DateTimePicker();
            this.chkSent = new System.Windows.Forms.CheckBox();
            this.chkSentVia = new System.Windows.Forms.CheckBox();
            this.chkReceived = new System.Windows.Forms.CheckBox();
            this.chkReceivedVia = new System.Windows.Forms.CheckBox();
            this.plSent = new System.Windows.Forms.Panel();
            this.chkNoSentDate = new System.Windows.Forms.CheckBox();
            this.plReceived = new System.Windows.Forms.Panel();
            this.chkNoReceivedDate = new System.Windows.Forms.CheckBox();
            this.lblConfType = new System.Windows.Forms.Label();
            this.btnUpdateRecord = new System.Windows.Forms.Button();
            this.pbSentReceived = new NORDABEX.Controls.UCHint();
            this.plSent.SuspendLayout();
            this.plReceived.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSentReceived)).BeginInit();
            this.SuspendLayout();
            // 
            // cboSent
            // 
            this.cboSent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSent.FormattingEnabled = true;
            this.cboSent.Location = new System.Drawing.Point(61, 4);
            this.cboSent.Name = "cboSent";
            this.cboSent.Size = new System.Drawing.Size(115, 22);
            this.cboSent.TabIndex = 1;
            // 
            // cboReceived
            // 
            this.cboReceived.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReceived.FormattingEnabled = true;
            this.cboReceived.Location = new System.Drawing.Point(61, 4);
            this.cboReceived.Name = "cboReceived";
            this.cboReceived.Size = new System.Drawing.Size(115, 22);
            this.cboReceived.TabIndex = 7;
            // 
            // cboSentVia
            // 
            this.cboSentVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSentVia.FormattingEnabled = true;
            this.cboSentVia.Location = new System.Drawing.Point(61, 28);
            this.cboSentVia.Name = "cboSentVia";
            this.cboSentVia.Size = new System.Drawing.Size(115, 22);
            this.cboSentVia.TabIndex = 3;
            // 
            // cboReceivedVia
            // 
            this.cboReceivedVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReceivedVia.FormattingEnabled = true;
            this.cboReceivedVia.Location = new System.Drawing.Point(61, 28);
            this.cboReceivedVia.Name = "cboReceivedVia";
            this.cboReceivedVia.Size = new System.Drawing.Size(115, 22);
            this.cboReceivedVia.TabIndex = 9;
            // 
            // dtpSentDate
            // 
            this.dtpSentDate.Checked = false;
            this.dtpSentDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSentDate.Location = new System.Drawing.Point(0, 52);
            this.dtpSentDate.Name = "dtpSentDate";
            this.dtpSentDate.ShowCheckBox = true;
            this.dtpSentDate.Size = new System.Drawing.Size(123, 22);
            this.dtpSentDate.TabIndex = 4;
            // 
            // dtpReceivedDate
            // 
            this.dtpReceivedDate.Checked = false;
            this.dtpReceivedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReceivedDate.Location = new System.Drawing.Point(0, 52);
            this.dtpReceivedDate.Name = "dtpReceivedDate";
            this.dtpReceivedDate.ShowCheckBox = true;
            this.dtpReceivedDate.Size = new System.Drawing.Size(123, 22);
            this.dtpReceivedDate.TabIndex = 10;
            // 
            // chkSent
            // 
            this.chkSent.AutoSize = true;
            this.chkSent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSent.Location = new System.Drawing.Point(3, 6);
            this.chkSent.Name = "chkSent";
            this.chkSent.Size = new System.Drawing.Size(55, 18);
            this.chkSent.TabIndex = 0;
            this.chkSent.Text = "Sent";
            this.chkSent.UseVisualStyleBackColor = true;
            // 
            // chkSentVia
            // 
            this.chkSentVia.AutoSize = true;
            this.chkSentVia.Location = new System.Drawing.Point(3, 30);
            this.chkSentVia.Name = "chkSentVia";
            this.chkSentVia.Size = new System.Drawing.Size(42, 18);
            this.chkSentVia.TabIndex = 2;
            this.chkSentVia.Text = "Via";
            this.chkSentVia.UseVisualStyleBackColor = true;
            // 
            // chkReceived
            // 
            this.chkReceived.AutoSize = true;
            this.chkReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReceived.Location = new System.Drawing.Point(3, 6);
            this.chkReceived.Name = "chkReceived";
            this.chkReceived.Size = new System.Drawing.Size(56, 18);
            this.chkReceived.TabIndex = 6;
            this.chkReceived.Text = "Recv.";
            this.chkReceived.UseVisualStyleBackColor = true;
            // 
            // chkReceivedVia
            // 
            this.chkReceivedVia.AutoSize = true;
            this.chkReceivedVia.Location = new System.Drawing.Point(3, 30);
            this.chkReceivedVia.Name = "chkReceivedVia";
            this.chkReceivedVia.Size = new System.Drawing.Size(42, 18);
            this.chkReceivedVia.TabIndex = 8;
            this.chkReceivedVia.Text = "Via";
            this.chkReceivedVia.UseVisualStyleBackColor = true;
            // 
            // plSent
            // 
            this.plSent.Controls.Add(this.chkNoSentDate);
            this.plSent.Controls.Add(this.cboSentVia);
            this.plSent.Controls.Add(this.cboSent);
            this.plSent.Controls.Add(this.dtpSentDate);
            this.plSent.Controls.Add(this.chkSentVia);
            this.plSent.Controls.Add(this.chkSent);
            this.plSent.Location = new System.Drawing.Point(3, 17);
            this.plSent.Name = "plSent";
            this.plSent.Size = new System.Drawing.Size(180, 77);
            this.plSent.TabIndex = 20;
            // 
            // chkNoSentDate
            // 
            this.chkNoSentDate.AutoSize = true;
            this.chkNoSentDate.Location = new System.Drawing.Point(128, 58);
            this.chkNoSentDate.Name = "chkNoSentDate";
            this.chkNoSentDate.Size = new System.Drawing.Size(52, 18);
            this.chkNoSentDate.TabIndex = 5;
            this.chkNoSentDate.Text = "None";
            this.chkNoSentDate.UseVisualStyleBackColor = true;
            // 
            // plReceived
            // 
            this.plReceived.Controls.Add(this.chkNoReceivedDate);
            this.plReceived.Controls.Add(this.cboReceived);
            this.plReceived.Controls.Add(this.cboReceivedVia);
            this.plReceived.Controls.Add(this.chkReceivedVia);
            this.plReceived.Controls.Add(this.dtpReceivedDate);
            this.plReceived.Controls.Add(this.chkReceived);
            this.plReceived.Location = new System.Drawing.Point(3, 95);
            this.plReceived.Name = "plReceived";
            this.plReceived.Size = new System.Drawing.Size(180, 77);
            this.plReceived.TabIndex = 21;
            // 
            // chkNoReceivedDate
            // 
            this.chkNoReceivedDate.AutoSize = true;
            this.chkNoReceivedDate.Location = new System.Drawing.Point(128, 56);
            this.chkNoReceivedDate.Name = "chkNoReceivedDate";
            this.chkNoReceivedDate.Size = new System.Drawing.Size(52, 18);
            this.chkNoReceivedDate.TabIndex = 11;
            this.chkNoReceivedDate.Text = "None";
            this.chkNoReceivedDate.UseVisualStyleBackColor = true;
            // 
            // lblConfType
            // 
            this.lblConfType.AutoSize = true;
            this.lblConfType.Location = new System.Drawing.Point(3, 2);
            this.lblConfType.Name = "lblConfType";
            this.lblConfType.Size = new System.Drawing.Size(210, 14);
            this.lblConfType.TabIndex = 23;
            this.lblConfType.Text = "Q&&+ or QSL 'Confirmation Type'";
            // 
            // btnUpdateRecord
            // 
            this.btnUpdateRecord.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.update;
            this.btnUpdateRecord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUpdateRecord.Location = new System.Drawing.Point(182, 136);
            this.btnUpdateRecord.Name = "btnUpdateRecord";
            this.btnUpdateRecord.Size = new System.Drawing.Size(40, 37);
            this.btnUpdateRecord.TabIndex = 12;
            this.btnUpdateRecord.UseVisualStyleBackColor = true;
            this.btnUpdateRecord.Click += new System.EventHandler(this.btnUpdateRecord_Click);
            // 
            // pbSentReceived
            // 
            this.pbSentReceived.Image = ((System.Drawing.Image)(resources.GetObject("pbSentReceived.Image")));
            this.pbSentReceived.Location = new System.Drawing.Point(185, 17);
            this.pbSentReceived.MessageHint = "This hint";
            this.pbSentReceived.MessagePopup = "";
            this.pbSentReceived.Name = "pbSentReceived";
            this.pbSentReceived.Size = new System.Drawing.Size(28, 26);
            this.pbSentReceived.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSentReceived.TabIndex = 25;
            this.pbSentReceived.TabStop = false;
            // 
            // UCUpdateConfirmation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnUpdateRecord);
            this.Controls.Add(this.pbSentReceived);
            this.Controls.Add(this.lblConfType);
            this.Controls.Add(this.plReceived);
            this.Controls.Add(this.plSent);
            this.Name = "UCUpdateConfirmation";
            this.Size = new System.Drawing.Size(222, 174);
            this.Load += new System.EventHandler(this.UCUpdateConfirmation_Load);
            this.plSent.ResumeLayout(false);
            this.plSent.PerformLayout();
            this.plReceived.ResumeLayout(false);
            this.plReceived.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSentReceived)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    } //UpdateConfirmation
}
