using NORDABEX.Common;
using NORDABEX.BE.Contact;
using static NORDABEX.Common.Functions;

namespace NORDABEX.Controls.ConfirmationControl;

partial class UCSearchConfirmation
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
        this.DDL_ConfirmationType = new System.Windows.Forms.ComboBox();
        this.LBL_Header = new System.Windows.Forms.Label();
        this.DDL_Sent_Mode = new System.Windows.Forms.ComboBox();
        this.DDL_Received_Mode = new System.Windows.Forms.ComboBox();
        this.DDL_Sent_Via = new System.Windows.Forms.ComboBox();
        this.DDL_Received_Via = new System.Windows.Forms.ComboBox();
        this.CHK_Sent_From = new System.Windows.Forms.DateTimePicker();
        this.CHK_Received_From = new System.Windows.Forms.DateTimePicker();
        this.PNL_Sent = new System.Windows.Forms.Panel();
        this.PNL_Sent_Status = new System.Windows.Forms.Panel();
        this.RBT_Sent_No = new System.Windows.Forms.RadioButton();
        this.RBT_Sent_Yes = new System.Windows.Forms.RadioButton();
        this.RBT_Sent = new System.Windows.Forms.RadioButton();
        this.LBL_Sent_Via = new System.Windows.Forms.Label();
        this.LBL_Sent = new System.Windows.Forms.Label();
        this.LBL_Sent_Date_Separator = new System.Windows.Forms.Label();
        this.DTP_Sent_To = new System.Windows.Forms.DateTimePicker();
        this.DTP_Sent_From = new System.Windows.Forms.DateTimePicker();
        this.RBT_Sent_Dates = new System.Windows.Forms.RadioButton();
        this.RBT_Sent_Dates_Range = new System.Windows.Forms.RadioButton();
        this.PNL_Received = new System.Windows.Forms.Panel();
        this.PNL_Received_Status = new System.Windows.Forms.Panel();
        this.RBT_Received_No = new System.Windows.Forms.RadioButton();
        this.RBT_Received_Yes = new System.Windows.Forms.RadioButton();
        this.RBT_Received = new System.Windows.Forms.RadioButton();
        this.LBL_Received_Via = new System.Windows.Forms.Label();
        this.LBL_Received = new System.Windows.Forms.Label();
        this.LBL_Received_Date_Separator = new System.Windows.Forms.Label();
        this.DTP_Received_To = new System.Windows.Forms.DateTimePicker();
        this.DTP_Received_From = new System.Windows.Forms.DateTimePicker();
        this.RBT_Received_Dates = new System.Windows.Forms.RadioButton();
        this.RBT_Received_Dates_Range = new System.Windows.Forms.RadioButton();
        this.TTP_Confirmation = new System.Windows.Forms.ToolTip(this.components);
        this.LBL_Services = new System.Windows.Forms.Label();
        this.LBL_LOTW = new System.Windows.Forms.Label();
        this.DDL_LOTW_Sent = new System.Windows.Forms.ComboBox();
        this.DDL_LOTW_Received = new System.Windows.Forms.ComboBox();
        this.TLP_Services = new System.Windows.Forms.TableLayoutPanel();
        this.LBL_Services_Sent = new System.Windows.Forms.Label();
        this.LBL_Services_Received = new System.Windows.Forms.Label();
        this.LBL_EQsl = new System.Windows.Forms.Label();
        this.DDL_EwQsl_Sent = new System.Windows.Forms.ComboBox();
        this.DDL_EwQsl_Received = new System.Windows.Forms.ComboBox();
        this.LBL_Paper = new System.Windows.Forms.Label();
        this.DDL_Paper_Sent = new System.Windows.Forms.ComboBox();
        this.DDL_Paper_Received = new System.Windows.Forms.ComboBox();
        this.LBL_Jolly = new System.Windows.Forms.Label();
        this.ChkJolly_Filters = new System.Windows.Forms.RadioButton();
        this.ChkJolly_MatchAll = new System.Windows.Forms.RadioButton();
        this.PNL_Sent.SuspendLayout();
        this.PNL_Sent_Status.SuspendLayout();
        this.PNL_Received.SuspendLayout();
        this.PNL_Received_Status.SuspendLayout();
        this.TLP_Services.SuspendLayout();
        this.SuspendLayout();
        // 
        // DDL_ConfirmationType
        // 
        this.DDL_ConfirmationType.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
        this.DDL_ConfirmationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_ConfirmationType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.DDL_ConfirmationType.FormattingEnabled = true;
        this.DDL_ConfirmationType.Location = new System.Drawing.Point(208, 3);
        this.DDL_ConfirmationType.Name = "DDL_ConfirmationType";
        this.DDL_ConfirmationType.Size = new System.Drawing.Size(140, 22);
        this.DDL_ConfirmationType.TabIndex = 0;
        this.DDL_ConfirmationType.SelectedIndexChanged += new System.EventHandler(this.DDL_ConfirmationType_SelectedIndexChanged);
        // 
        // LBL_Header
        // 
        this.LBL_Header.AutoSize = true;
        this.LBL_Header.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.LBL_Header.Location = new System.Drawing.Point(3, 6);
        this.LBL_Header.Name = "LBL_Header";
        this.LBL_Header.Size = new System.Drawing.Size(199, 14);
        this.LBL_Header.TabIndex = 1;
        this.LBL_Header.Text = "";
        // 
        // DDL_Sent_Mode
        // 
        this.DDL_Sent_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_Sent_Mode.FormattingEnabled = true;
        this.DDL_Sent_Mode.Location = new System.Drawing.Point(68, 4);
        this.DDL_Sent_Mode.Name = "DDL_Sent_Mode";
        this.DDL_Sent_Mode.Size = new System.Drawing.Size(115, 22);
        this.DDL_Sent_Mode.TabIndex = 2;
        this.DDL_Sent_Mode.SelectedIndexChanged += new System.EventHandler(this.DataSent_DDLs_SelectedValueChanged);
        // 
        // DDL_Received_Mode
        // 
        this.DDL_Received_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_Received_Mode.FormattingEnabled = true;
        this.DDL_Received_Mode.Location = new System.Drawing.Point(68, 4);
        this.DDL_Received_Mode.Name = "DDL_Received_Mode";
        this.DDL_Received_Mode.Size = new System.Drawing.Size(115, 22);
        this.DDL_Received_Mode.TabIndex = 11;
        this.DDL_Received_Mode.SelectedIndexChanged += new System.EventHandler(this.DataSent_DDLs_SelectedValueChanged);
        // 
        // DDL_Sent_Via
        // 
        this.DDL_Sent_Via.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_Sent_Via.FormattingEnabled = true;
        this.DDL_Sent_Via.Location = new System.Drawing.Point(68, 58);
        this.DDL_Sent_Via.Name = "DDL_Sent_Via";
        this.DDL_Sent_Via.Size = new System.Drawing.Size(115, 22);
        this.DDL_Sent_Via.TabIndex = 4;
        this.DDL_Sent_Via.SelectedIndexChanged += new System.EventHandler(this.DataSent_DDLs_SelectedValueChanged);
        // 
        // DDL_Received_Via
        // 
        this.DDL_Received_Via.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_Received_Via.FormattingEnabled = true;
        this.DDL_Received_Via.Location = new System.Drawing.Point(68, 58);
        this.DDL_Received_Via.Name = "DDL_Received_Via";
        this.DDL_Received_Via.Size = new System.Drawing.Size(115, 22);
        this.DDL_Received_Via.TabIndex = 13;
        this.DDL_Received_Via.SelectedIndexChanged += new System.EventHandler(this.DataSent_DDLs_SelectedValueChanged);
        // 
        // CHK_Sent_From
        // 
        this.CHK_Sent_From.Checked = false;
        this.CHK_Sent_From.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.CHK_Sent_From.Location = new System.Drawing.Point(55, 85);
        this.CHK_Sent_From.Name = "CHK_Sent_From";
        this.CHK_Sent_From.ShowCheckBox = true;
        this.CHK_Sent_From.Size = new System.Drawing.Size(128, 22);
        this.CHK_Sent_From.TabIndex = 6;
        this.CHK_Sent_From.ValueChanged += new System.EventHandler(this.DTPs_ValueChanged);
        // 
        // CHK_Received_From
        // 
        this.CHK_Received_From.Checked = false;
        this.CHK_Received_From.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.CHK_Received_From.Location = new System.Drawing.Point(58, 85);
        this.CHK_Received_From.Name = "CHK_Received_From";
        this.CHK_Received_From.ShowCheckBox = true;
        this.CHK_Received_From.Size = new System.Drawing.Size(125, 22);
        this.CHK_Received_From.TabIndex = 15;
        this.CHK_Received_From.ValueChanged += new System.EventHandler(this.DTPs_ValueChanged);
        // 
        // PNL_Sent
        // 
        this.PNL_Sent.Controls.Add(this.PNL_Sent_Status);
        this.PNL_Sent.Controls.Add(this.LBL_Sent_Via);
        this.PNL_Sent.Controls.Add(this.LBL_Sent);
        this.PNL_Sent.Controls.Add(this.CHK_Sent_From);
        this.PNL_Sent.Controls.Add(this.LBL_Sent_Date_Separator);
        this.PNL_Sent.Controls.Add(this.DTP_Sent_To);
        this.PNL_Sent.Controls.Add(this.DTP_Sent_From);
        this.PNL_Sent.Controls.Add(this.RBT_Sent_Dates);
        this.PNL_Sent.Controls.Add(this.RBT_Sent_Dates_Range);
        this.PNL_Sent.Controls.Add(this.DDL_Sent_Via);
        this.PNL_Sent.Controls.Add(this.DDL_Sent_Mode);
        this.PNL_Sent.Location = new System.Drawing.Point(3, 32);
        this.PNL_Sent.Name = "PNL_Sent";
        this.PNL_Sent.Size = new System.Drawing.Size(187, 164);
        this.PNL_Sent.TabIndex = 20;
        // 
        // PNL_Sent_Status
        // 
        this.PNL_Sent_Status.Controls.Add(this.RBT_Sent_No);
        this.PNL_Sent_Status.Controls.Add(this.RBT_Sent_Yes);
        this.PNL_Sent_Status.Controls.Add(this.RBT_Sent);
        this.PNL_Sent_Status.Location = new System.Drawing.Point(2, 26);
        this.PNL_Sent_Status.Name = "PNL_Sent_Status";
        this.PNL_Sent_Status.Size = new System.Drawing.Size(181, 26);
        this.PNL_Sent_Status.TabIndex = 26;
        // 
        // RBT_Sent_No
        // 
        this.RBT_Sent_No.AutoSize = true;
        this.RBT_Sent_No.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RBT_Sent_No.Location = new System.Drawing.Point(142, 7);
        this.RBT_Sent_No.Name = "RBT_Sent_No";
        this.RBT_Sent_No.Size = new System.Drawing.Size(40, 17);
        this.RBT_Sent_No.TabIndex = 2;
        this.RBT_Sent_No.Text = GetEnumDescription(ConfirmationValuesEnum.No);
        this.TTP_Confirmation.SetToolTip(this.RBT_Sent_No, "");
        this.RBT_Sent_No.UseVisualStyleBackColor = true;
        this.RBT_Sent_No.CheckedChanged += new System.EventHandler(this.RBT_Sent_Yes_CheckedChanged);
        // 
        // RBT_Sent_Yes
        // 
        this.RBT_Sent_Yes.AutoSize = true;
        this.RBT_Sent_Yes.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RBT_Sent_Yes.Location = new System.Drawing.Point(100, 7);
        this.RBT_Sent_Yes.Name = "RBT_Sent_Yes";
        this.RBT_Sent_Yes.Size = new System.Drawing.Size(43, 17);
        this.RBT_Sent_Yes.TabIndex = 1;
        this.RBT_Sent_Yes.Text = GetEnumDescription(ConfirmationValuesEnum.Yes);
        this.TTP_Confirmation.SetToolTip(this.RBT_Sent_Yes, "");
        this.RBT_Sent_Yes.UseVisualStyleBackColor = true;
        this.RBT_Sent_Yes.CheckedChanged += new System.EventHandler(this.RBT_Sent_Yes_CheckedChanged);
        // 
        // RBT_Sent
        // 
        this.RBT_Sent.AutoSize = true;
        this.RBT_Sent.Checked = true;
        this.RBT_Sent.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RBT_Sent.Location = new System.Drawing.Point(4, 8);
        this.RBT_Sent.Name = "RBT_Sent";
        this.RBT_Sent.Size = new System.Drawing.Size(90, 17);
        this.RBT_Sent.TabIndex = 0;
        this.RBT_Sent.TabStop = true;
        this.RBT_Sent.Text = "";
        this.TTP_Confirmation.SetToolTip(this.RBT_Sent, "");
        this.RBT_Sent.UseVisualStyleBackColor = true;
        this.RBT_Sent.CheckedChanged += new System.EventHandler(this.RBT_Sent_Yes_CheckedChanged);
        // 
        // LBL_Sent_Via
        // 
        this.LBL_Sent_Via.AutoSize = true;
        this.LBL_Sent_Via.Location = new System.Drawing.Point(3, 61);
        this.LBL_Sent_Via.Name = "LBL_Sent_Via";
        this.LBL_Sent_Via.Size = new System.Drawing.Size(23, 14);
        this.LBL_Sent_Via.TabIndex = 25;
        this.LBL_Sent_Via.Text = "";
        // 
        // LBL_Sent
        // 
        this.LBL_Sent.AutoSize = true;
        this.LBL_Sent.Location = new System.Drawing.Point(3, 7);
        this.LBL_Sent.Name = "LBL_Sent";
        this.LBL_Sent.Size = new System.Drawing.Size(33, 14);
        this.LBL_Sent.TabIndex = 24;
        this.LBL_Sent.Text = "";
        // 
        // LBL_Sent_Date_Separator
        // 
        this.LBL_Sent_Date_Separator.AutoSize = true;
        this.LBL_Sent_Date_Separator.Location = new System.Drawing.Point(3, 144);
        this.LBL_Sent_Date_Separator.Name = "LBL_Sent_Date_Separator";
        this.LBL_Sent_Date_Separator.Size = new System.Drawing.Size(22, 14);
        this.LBL_Sent_Date_Separator.TabIndex = 23;
        this.LBL_Sent_Date_Separator.Text = "";
        this.LBL_Sent_Date_Separator.Visible = false;
        // 
        // DTP_Sent_To
        // 
        this.DTP_Sent_To.Checked = false;
        this.DTP_Sent_To.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.DTP_Sent_To.Location = new System.Drawing.Point(55, 139);
        this.DTP_Sent_To.Name = "DTP_Sent_To";
        this.DTP_Sent_To.ShowCheckBox = true;
        this.DTP_Sent_To.Size = new System.Drawing.Size(128, 22);
        this.DTP_Sent_To.TabIndex = 9;
        this.DTP_Sent_To.Visible = false;
        this.DTP_Sent_To.ValueChanged += new System.EventHandler(this.DTPs_ValueChanged);
        // 
        // DTP_Sent_From
        // 
        this.DTP_Sent_From.Checked = false;
        this.DTP_Sent_From.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.DTP_Sent_From.Location = new System.Drawing.Point(55, 112);
        this.DTP_Sent_From.Name = "DTP_Sent_From";
        this.DTP_Sent_From.ShowCheckBox = true;
        this.DTP_Sent_From.Size = new System.Drawing.Size(128, 22);
        this.DTP_Sent_From.TabIndex = 8;
        this.DTP_Sent_From.Visible = false;
        this.DTP_Sent_From.ValueChanged += new System.EventHandler(this.DTPs_ValueChanged);
        // 
        // RBT_Sent_Dates
        // 
        this.RBT_Sent_Dates.AutoSize = true;
        this.RBT_Sent_Dates.Location = new System.Drawing.Point(6, 112);
        this.RBT_Sent_Dates.Name = "RBT_Sent_Dates";
        this.RBT_Sent_Dates.Size = new System.Drawing.Size(46, 18);
        this.RBT_Sent_Dates.TabIndex = 7;
        this.RBT_Sent_Dates.Text = "";
        this.RBT_Sent_Dates.UseVisualStyleBackColor = true;
        this.RBT_Sent_Dates.CheckedChanged += new System.EventHandler(this.RBT_Sent_Dates_Range_CheckedChanged);
        // 
        // RBT_Sent_Dates_Range
        // 
        this.RBT_Sent_Dates_Range.AutoSize = true;
        this.RBT_Sent_Dates_Range.Checked = true;
        this.RBT_Sent_Dates_Range.Location = new System.Drawing.Point(6, 88);
        this.RBT_Sent_Dates_Range.Name = "RBT_Sent_Dates_Range";
        this.RBT_Sent_Dates_Range.Size = new System.Drawing.Size(51, 18);
        this.RBT_Sent_Dates_Range.TabIndex = 5;
        this.RBT_Sent_Dates_Range.TabStop = true;
        this.RBT_Sent_Dates_Range.Text = "";
        this.RBT_Sent_Dates_Range.UseVisualStyleBackColor = true;
        this.RBT_Sent_Dates_Range.CheckedChanged += new System.EventHandler(this.RBT_Sent_Dates_Range_CheckedChanged);
        // 
        // PNL_Received
        // 
        this.PNL_Received.Controls.Add(this.CHK_Received_From);
        this.PNL_Received.Controls.Add(this.PNL_Received_Status);
        this.PNL_Received.Controls.Add(this.LBL_Received_Via);
        this.PNL_Received.Controls.Add(this.LBL_Received);
        this.PNL_Received.Controls.Add(this.LBL_Received_Date_Separator);
        this.PNL_Received.Controls.Add(this.DTP_Received_To);
        this.PNL_Received.Controls.Add(this.DTP_Received_From);
        this.PNL_Received.Controls.Add(this.RBT_Received_Dates);
        this.PNL_Received.Controls.Add(this.RBT_Received_Dates_Range);
        this.PNL_Received.Controls.Add(this.DDL_Received_Mode);
        this.PNL_Received.Controls.Add(this.DDL_Received_Via);
        this.PNL_Received.Location = new System.Drawing.Point(192, 32);
        this.PNL_Received.Name = "PNL_Received";
        this.PNL_Received.Size = new System.Drawing.Size(187, 164);
        this.PNL_Received.TabIndex = 21;
        // 
        // PNL_Received_Status
        // 
        this.PNL_Received_Status.Controls.Add(this.RBT_Received_No);
        this.PNL_Received_Status.Controls.Add(this.RBT_Received_Yes);
        this.PNL_Received_Status.Controls.Add(this.RBT_Received);
        this.PNL_Received_Status.Location = new System.Drawing.Point(0, 26);
        this.PNL_Received_Status.Name = "PNL_Received_Status";
        this.PNL_Received_Status.Size = new System.Drawing.Size(183, 26);
        this.PNL_Received_Status.TabIndex = 32;
        // 
        // RBT_Received_No
        // 
        this.RBT_Received_No.AutoSize = true;
        this.RBT_Received_No.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RBT_Received_No.Location = new System.Drawing.Point(143, 8);
        this.RBT_Received_No.Name = "RBT_Received_No";
        this.RBT_Received_No.Size = new System.Drawing.Size(40, 17);
        this.RBT_Received_No.TabIndex = 2;
        this.RBT_Received_No.Text = GetEnumDescription(ConfirmationValuesEnum.No);
        this.TTP_Confirmation.SetToolTip(this.RBT_Received_No, "");
        this.RBT_Received_No.UseVisualStyleBackColor = true;
        this.RBT_Received_No.CheckedChanged += new System.EventHandler(this.RBT_Received_Yes_CheckedChanged);
        // 
        // RBT_Received_Yes
        // 
        this.RBT_Received_Yes.AutoSize = true;
        this.RBT_Received_Yes.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RBT_Received_Yes.Location = new System.Drawing.Point(101, 8);
        this.RBT_Received_Yes.Name = "RBT_Received_Yes";
        this.RBT_Received_Yes.Size = new System.Drawing.Size(43, 17);
        this.RBT_Received_Yes.TabIndex = 1;
        this.RBT_Received_Yes.Text = GetEnumDescription(ConfirmationValuesEnum.Yes);
        this.TTP_Confirmation.SetToolTip(this.RBT_Received_Yes, "");
        this.RBT_Received_Yes.UseVisualStyleBackColor = true;
        this.RBT_Received_Yes.CheckedChanged += new System.EventHandler(this.RBT_Received_Yes_CheckedChanged);
        // 
        // RBT_Received
        // 
        this.RBT_Received.AutoSize = true;
        this.RBT_Received.Checked = true;
        this.RBT_Received.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.RBT_Received.Location = new System.Drawing.Point(9, 8);
        this.RBT_Received.Name = "RBT_Received";
        this.RBT_Received.Size = new System.Drawing.Size(90, 17);
        this.RBT_Received.TabIndex = 0;
        this.RBT_Received.TabStop = true;
        this.RBT_Received.Text = "";
        this.TTP_Confirmation.SetToolTip(this.RBT_Received, "");
        this.RBT_Received.UseVisualStyleBackColor = true;
        this.RBT_Received.CheckedChanged += new System.EventHandler(this.RBT_Received_Yes_CheckedChanged);
        // 
        // LBL_Received_Via
        // 
        this.LBL_Received_Via.AutoSize = true;
        this.LBL_Received_Via.Location = new System.Drawing.Point(6, 61);
        this.LBL_Received_Via.Name = "LBL_Received_Via";
        this.LBL_Received_Via.Size = new System.Drawing.Size(23, 14);
        this.LBL_Received_Via.TabIndex = 31;
        this.LBL_Received_Via.Text = "";
        // 
        // LBL_Received
        // 
        this.LBL_Received.AutoSize = true;
        this.LBL_Received.Location = new System.Drawing.Point(6, 7);
        this.LBL_Received.Name = "LBL_Received";
        this.LBL_Received.Size = new System.Drawing.Size(56, 14);
        this.LBL_Received.TabIndex = 30;
        this.LBL_Received.Text = "";
        // 
        // LBL_Received_Date_Separator
        // 
        this.LBL_Received_Date_Separator.AutoSize = true;
        this.LBL_Received_Date_Separator.Location = new System.Drawing.Point(6, 145);
        this.LBL_Received_Date_Separator.Name = "LBL_Received_Date_Separator";
        this.LBL_Received_Date_Separator.Size = new System.Drawing.Size(22, 14);
        this.LBL_Received_Date_Separator.TabIndex = 29;
        this.LBL_Received_Date_Separator.Text = "";
        this.LBL_Received_Date_Separator.Visible = false;
        // 
        // DTP_Received_To
        // 
        this.DTP_Received_To.Checked = false;
        this.DTP_Received_To.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.DTP_Received_To.Location = new System.Drawing.Point(58, 139);
        this.DTP_Received_To.Name = "DTP_Received_To";
        this.DTP_Received_To.ShowCheckBox = true;
        this.DTP_Received_To.Size = new System.Drawing.Size(125, 22);
        this.DTP_Received_To.TabIndex = 18;
        this.DTP_Received_To.Visible = false;
        this.DTP_Received_To.ValueChanged += new System.EventHandler(this.DTPs_ValueChanged);
        // 
        // DTP_Received_From
        // 
        this.DTP_Received_From.Checked = false;
        this.DTP_Received_From.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.DTP_Received_From.Location = new System.Drawing.Point(58, 112);
        this.DTP_Received_From.Name = "DTP_Received_From";
        this.DTP_Received_From.ShowCheckBox = true;
        this.DTP_Received_From.Size = new System.Drawing.Size(125, 22);
        this.DTP_Received_From.TabIndex = 17;
        this.DTP_Received_From.Visible = false;
        this.DTP_Received_From.ValueChanged += new System.EventHandler(this.DTPs_ValueChanged);
        // 
        // RBT_Received_Dates
        // 
        this.RBT_Received_Dates.AutoSize = true;
        this.RBT_Received_Dates.Location = new System.Drawing.Point(9, 112);
        this.RBT_Received_Dates.Name = "RBT_Received_Dates";
        this.RBT_Received_Dates.Size = new System.Drawing.Size(46, 18);
        this.RBT_Received_Dates.TabIndex = 16;
        this.RBT_Received_Dates.Text = "";
        this.RBT_Received_Dates.UseVisualStyleBackColor = true;
        this.RBT_Received_Dates.CheckedChanged += new System.EventHandler(this.RBT_Received_Dates_Range_CheckedChanged);
        // 
        // RBT_Received_Dates_Range
        // 
        this.RBT_Received_Dates_Range.AutoSize = true;
        this.RBT_Received_Dates_Range.Checked = true;
        this.RBT_Received_Dates_Range.Location = new System.Drawing.Point(9, 89);
        this.RBT_Received_Dates_Range.Name = "RBT_Received_Dates_Range";
        this.RBT_Received_Dates_Range.Size = new System.Drawing.Size(51, 18);
        this.RBT_Received_Dates_Range.TabIndex = 14;
        this.RBT_Received_Dates_Range.TabStop = true;
        this.RBT_Received_Dates_Range.Text = "";
        this.RBT_Received_Dates_Range.UseVisualStyleBackColor = true;
        this.RBT_Received_Dates_Range.CheckedChanged += new System.EventHandler(this.RBT_Received_Dates_Range_CheckedChanged);
        // 
        // LBL_Services
        // 
        this.LBL_Services.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.LBL_Services.AutoSize = true;
        this.TLP_Services.SetColumnSpan(this.LBL_Services, 3);
        this.LBL_Services.Location = new System.Drawing.Point(45, 12);
        this.LBL_Services.Name = "LBL_Services";
        this.LBL_Services.Size = new System.Drawing.Size(148, 14);
        this.LBL_Services.TabIndex = 22;
        this.LBL_Services.Text = "";
        // 
        // LBL_LOTW
        // 
        this.LBL_LOTW.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.LBL_LOTW.AutoSize = true;
        this.LBL_LOTW.Location = new System.Drawing.Point(3, 59);
        this.LBL_LOTW.Name = "LBL_LOTW";
        this.LBL_LOTW.Size = new System.Drawing.Size(42, 14);
        this.LBL_LOTW.TabIndex = 23;
        this.LBL_LOTW.Text = "";
        // 
        // DDL_LOTW_Sent
        // 
        this.DDL_LOTW_Sent.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.DDL_LOTW_Sent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_LOTW_Sent.FormattingEnabled = true;
        this.DDL_LOTW_Sent.Items.AddRange(new object[] {
            string.Empty,
            GetEnumDescription(ConfirmationValuesEnum.Yes),
            GetEnumDescription(ConfirmationValuesEnum.No)});
        this.DDL_LOTW_Sent.Location = new System.Drawing.Point(92, 56);
        this.DDL_LOTW_Sent.Name = "DDL_LOTW_Sent";
        this.DDL_LOTW_Sent.Size = new System.Drawing.Size(69, 22);
        this.DDL_LOTW_Sent.TabIndex = 24;
        // 
        // DDL_LOTW_Received
        // 
        this.DDL_LOTW_Received.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.DDL_LOTW_Received.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_LOTW_Received.FormattingEnabled = true;
        this.DDL_LOTW_Received.Items.AddRange(new object[] {
            string.Empty,
            GetEnumDescription(ConfirmationValuesEnum.Yes),
            GetEnumDescription(ConfirmationValuesEnum.No)});
        this.DDL_LOTW_Received.Location = new System.Drawing.Point(167, 56);
        this.DDL_LOTW_Received.Name = "DDL_LOTW_Received";
        this.DDL_LOTW_Received.Size = new System.Drawing.Size(69, 22);
        this.DDL_LOTW_Received.TabIndex = 25;
        // 
        // TLP_Services
        // 
        this.TLP_Services.ColumnCount = 3;
        this.TLP_Services.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.TLP_Services.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.TLP_Services.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.TLP_Services.Controls.Add(this.LBL_Services, 0, 0);
        this.TLP_Services.Controls.Add(this.DDL_LOTW_Received, 2, 2);
        this.TLP_Services.Controls.Add(this.LBL_Services_Sent, 1, 1);
        this.TLP_Services.Controls.Add(this.DDL_LOTW_Sent, 1, 2);
        this.TLP_Services.Controls.Add(this.LBL_Services_Received, 2, 1);
        this.TLP_Services.Controls.Add(this.LBL_LOTW, 0, 2);
        this.TLP_Services.Controls.Add(this.LBL_EQsl, 0, 3);
        this.TLP_Services.Controls.Add(this.DDL_EwQsl_Sent, 1, 3);
        this.TLP_Services.Controls.Add(this.DDL_EwQsl_Received, 2, 3);
        this.TLP_Services.Controls.Add(this.LBL_Paper, 0, 4);
        this.TLP_Services.Controls.Add(this.DDL_Paper_Sent, 1, 4);
        this.TLP_Services.Controls.Add(this.DDL_Paper_Received, 2, 4);
        this.TLP_Services.Controls.Add(this.LBL_Jolly, 0, 5);
        this.TLP_Services.Controls.Add(this.ChkJolly_Filters, 1, 5);
        this.TLP_Services.Controls.Add(this.ChkJolly_MatchAll, 2, 5);
        this.TLP_Services.Location = new System.Drawing.Point(381, 32);
        this.TLP_Services.Name = "TLP_Services";
        this.TLP_Services.RowCount = 6;
        this.TLP_Services.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.TLP_Services.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TLP_Services.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TLP_Services.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TLP_Services.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TLP_Services.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.TLP_Services.Size = new System.Drawing.Size(239, 158);
        this.TLP_Services.TabIndex = 26;
        // 
        // LBL_Services_Sent
        // 
        this.LBL_Services_Sent.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.LBL_Services_Sent.AutoSize = true;
        this.LBL_Services_Sent.Location = new System.Drawing.Point(92, 39);
        this.LBL_Services_Sent.Name = "LBL_Services_Sent";
        this.LBL_Services_Sent.Size = new System.Drawing.Size(33, 14);
        this.LBL_Services_Sent.TabIndex = 23;
        this.LBL_Services_Sent.Text = "";
        // 
        // LBL_Services_Received
        // 
        this.LBL_Services_Received.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.LBL_Services_Received.AutoSize = true;
        this.LBL_Services_Received.Location = new System.Drawing.Point(167, 39);
        this.LBL_Services_Received.Name = "LBL_Services_Received";
        this.LBL_Services_Received.Size = new System.Drawing.Size(56, 14);
        this.LBL_Services_Received.TabIndex = 24;
        this.LBL_Services_Received.Text = "";
        // 
        // LBL_EQsl
        // 
        this.LBL_EQsl.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.LBL_EQsl.AutoSize = true;
        this.LBL_EQsl.Location = new System.Drawing.Point(3, 86);
        this.LBL_EQsl.Name = "LBL_EQsl";
        this.LBL_EQsl.Size = new System.Drawing.Size(36, 14);
        this.LBL_EQsl.TabIndex = 26;
        this.LBL_EQsl.Text = "";
        // 
        // DDL_EwQsl_Sent
        // 
        this.DDL_EwQsl_Sent.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.DDL_EwQsl_Sent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_EwQsl_Sent.FormattingEnabled = true;
        this.DDL_EwQsl_Sent.Items.AddRange(new object[] {
            string.Empty,
            GetEnumDescription(ConfirmationValuesEnum.Yes),
            GetEnumDescription(ConfirmationValuesEnum.No)});
        this.DDL_EwQsl_Sent.Location = new System.Drawing.Point(92, 83);
        this.DDL_EwQsl_Sent.Name = "DDL_EwQsl_Sent";
        this.DDL_EwQsl_Sent.Size = new System.Drawing.Size(69, 22);
        this.DDL_EwQsl_Sent.TabIndex = 27;
        // 
        // DDL_EwQsl_Received
        // 
        this.DDL_EwQsl_Received.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.DDL_EwQsl_Received.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_EwQsl_Received.FormattingEnabled = true;
        this.DDL_EwQsl_Received.Items.AddRange(new object[] {
            string.Empty,
            GetEnumDescription(ConfirmationValuesEnum.Yes),
            GetEnumDescription(ConfirmationValuesEnum.No)});
        this.DDL_EwQsl_Received.Location = new System.Drawing.Point(167, 83);
        this.DDL_EwQsl_Received.Name = "DDL_EwQsl_Received";
        this.DDL_EwQsl_Received.Size = new System.Drawing.Size(69, 22);
        this.DDL_EwQsl_Received.TabIndex = 28;
        // 
        // LBL_Paper
        // 
        this.LBL_Paper.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.LBL_Paper.AutoSize = true;
        this.LBL_Paper.Location = new System.Drawing.Point(3, 113);
        this.LBL_Paper.Name = "LBL_Paper";
        this.LBL_Paper.Size = new System.Drawing.Size(69, 14);
        this.LBL_Paper.TabIndex = 29;
        this.LBL_Paper.Text = "";
        // 
        // DDL_Paper_Sent
        // 
        this.DDL_Paper_Sent.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.DDL_Paper_Sent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_Paper_Sent.FormattingEnabled = true;
        this.DDL_Paper_Sent.Items.AddRange(new object[] {
            string.Empty,
            GetEnumDescription(ConfirmationValuesEnum.Yes),
            GetEnumDescription(ConfirmationValuesEnum.No)});
        this.DDL_Paper_Sent.Location = new System.Drawing.Point(92, 110);
        this.DDL_Paper_Sent.Name = "DDL_Paper_Sent";
        this.DDL_Paper_Sent.Size = new System.Drawing.Size(69, 22);
        this.DDL_Paper_Sent.TabIndex = 30;
        // 
        // DDL_Paper_Received
        // 
        this.DDL_Paper_Received.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.DDL_Paper_Received.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DDL_Paper_Received.FormattingEnabled = true;
        this.DDL_Paper_Received.Items.AddRange(new object[] {
            string.Empty,
            GetEnumDescription(ConfirmationValuesEnum.Yes),
            GetEnumDescription(ConfirmationValuesEnum.No)});
        this.DDL_Paper_Received.Location = new System.Drawing.Point(167, 110);
        this.DDL_Paper_Received.Name = "DDL_Paper_Received";
        this.DDL_Paper_Received.Size = new System.Drawing.Size(69, 22);
        this.DDL_Paper_Received.TabIndex = 31;
        // 
        // LBL_Jolly
        // 
        this.LBL_Jolly.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.LBL_Jolly.AutoSize = true;
        this.LBL_Jolly.Location = new System.Drawing.Point(3, 139);
        this.LBL_Jolly.Name = "LBL_Jolly";
        this.LBL_Jolly.Size = new System.Drawing.Size(35, 14);
        this.LBL_Jolly.TabIndex = 32;
        this.LBL_Jolly.Text = "";
        // 
        // ChkJolly_Filters
        // 
        this.ChkJolly_Filters.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.ChkJolly_Filters.AutoSize = true;
        this.ChkJolly_Filters.Checked = true;
        this.ChkJolly_Filters.Location = new System.Drawing.Point(92, 137);
        this.ChkJolly_Filters.Name = "ChkJolly_Filters";
        this.ChkJolly_Filters.Size = new System.Drawing.Size(49, 18);
        this.ChkJolly_Filters.TabIndex = 33;
        this.ChkJolly_Filters.TabStop = true;
        this.ChkJolly_Filters.Text = "";
        this.ChkJolly_Filters.UseVisualStyleBackColor = true;
        // 
        // ChkJolly_MatchAll
        // 
        this.ChkJolly_MatchAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.ChkJolly_MatchAll.AutoSize = true;
        this.ChkJolly_MatchAll.Location = new System.Drawing.Point(167, 137);
        this.ChkJolly_MatchAll.Name = "ChkJolly_MatchAll";
        this.ChkJolly_MatchAll.Size = new System.Drawing.Size(41, 18);
        this.ChkJolly_MatchAll.TabIndex = 34;
        this.ChkJolly_MatchAll.TabStop = true;
        this.ChkJolly_MatchAll.Text = "";
        this.ChkJolly_MatchAll.UseVisualStyleBackColor = true;
        // 
        // UCSearchConfirmation
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.TLP_Services);
        this.Controls.Add(this.PNL_Received);
        this.Controls.Add(this.PNL_Sent);
        this.Controls.Add(this.LBL_Header);
        this.Controls.Add(this.DDL_ConfirmationType);
        this.MaximumSize = new System.Drawing.Size(623, 200);
        this.MinimumSize = new System.Drawing.Size(383, 200);
        this.Name = "UCSearchConfirmation";
        this.Size = new System.Drawing.Size(623, 200);
        this.Load += new System.EventHandler(this.UC_AdvancedConfirmationSearch_Load);
        this.PNL_Sent.ResumeLayout(false);
        this.PNL_Sent.PerformLayout();
        this.PNL_Sent_Status.ResumeLayout(false);
        this.PNL_Sent_Status.PerformLayout();
        this.PNL_Received.ResumeLayout(false);
        this.PNL_Received.PerformLayout();
        this.PNL_Received_Status.ResumeLayout(false);
        this.PNL_Received_Status.PerformLayout();
        this.TLP_Services.ResumeLayout(false);
        this.TLP_Services.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.ComboBox DDL_ConfirmationType;
    private System.Windows.Forms.Label LBL_Header;
    private System.Windows.Forms.ComboBox DDL_Sent_Mode;
    private System.Windows.Forms.ComboBox DDL_Received_Mode;
    private System.Windows.Forms.ComboBox DDL_Sent_Via;
    private System.Windows.Forms.ComboBox DDL_Received_Via;
    private System.Windows.Forms.DateTimePicker CHK_Sent_From;
    private System.Windows.Forms.DateTimePicker CHK_Received_From;
    private System.Windows.Forms.Panel PNL_Sent;
    private System.Windows.Forms.Label LBL_Sent_Date_Separator;
    private System.Windows.Forms.DateTimePicker DTP_Sent_To;
    private System.Windows.Forms.DateTimePicker DTP_Sent_From;
    private System.Windows.Forms.RadioButton RBT_Sent_Dates;
    private System.Windows.Forms.RadioButton RBT_Sent_Dates_Range;
    private System.Windows.Forms.Panel PNL_Received;
    private System.Windows.Forms.Label LBL_Received_Date_Separator;
    private System.Windows.Forms.DateTimePicker DTP_Received_To;
    private System.Windows.Forms.DateTimePicker DTP_Received_From;
    private System.Windows.Forms.RadioButton RBT_Received_Dates;
    private System.Windows.Forms.RadioButton RBT_Received_Dates_Range;
    private System.Windows.Forms.Label LBL_Sent_Via;
    private System.Windows.Forms.Label LBL_Sent;
    private System.Windows.Forms.Label LBL_Received_Via;
    private System.Windows.Forms.Label LBL_Received;
    private System.Windows.Forms.Panel PNL_Sent_Status;
    private System.Windows.Forms.RadioButton RBT_Sent_No;
    private System.Windows.Forms.RadioButton RBT_Sent_Yes;
    private System.Windows.Forms.RadioButton RBT_Sent;
    private System.Windows.Forms.Panel PNL_Received_Status;
    private System.Windows.Forms.RadioButton RBT_Received_No;
    private System.Windows.Forms.RadioButton RBT_Received_Yes;
    private System.Windows.Forms.RadioButton RBT_Received;
    private System.Windows.Forms.ToolTip TTP_Confirmation;
    private System.Windows.Forms.Label LBL_Services;
    private System.Windows.Forms.TableLayoutPanel TLP_Services;
    private System.Windows.Forms.ComboBox DDL_LOTW_Received;
    private System.Windows.Forms.Label LBL_Services_Sent;
    private System.Windows.Forms.ComboBox DDL_LOTW_Sent;
    private System.Windows.Forms.Label LBL_Services_Received;
    private System.Windows.Forms.Label LBL_LOTW;
    private System.Windows.Forms.Label LBL_EQsl;
    private System.Windows.Forms.ComboBox DDL_EwQsl_Sent;
    private System.Windows.Forms.ComboBox DDL_EwQsl_Received;
    private System.Windows.Forms.Label LBL_Paper;
    private System.Windows.Forms.ComboBox DDL_Paper_Sent;
    private System.Windows.Forms.ComboBox DDL_Paper_Received;
    private System.Windows.Forms.Label LBL_Jolly;
    private System.Windows.Forms.RadioButton ChkJolly_Filters;
    private System.Windows.Forms.RadioButton ChkJolly_MatchAll;
}
