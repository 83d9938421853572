using NORDABEX.Controls;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;


namespace NORDABEX.AW
{
    public partial class FormConfirmationImport
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfirmationImport));
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.advancedListbox = new NORDABEX.Controls.UCAdvancedListbox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbExplorer = new System.Windows.Forms.ToolStripButton();
            this.tsbCreateCSV = new System.Windows.Forms.ToolStripButton();
            this.cbShowAll = new NORDABEX.Controls.ToolstripCheckBoxControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusStripSearch = new System.Windows.Forms.StatusStrip();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.btKemControl = new System.Windows.Forms.Button();
            this.buttonAwGrader = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tbOrderNr5 = new NORDABEX.Controls.UCText();
            this.tbOrderNrMain = new System.Windows.Forms.TextBox();
            this.tbOrder2 = new NORDABEX.Controls.UCText();
            this.lblOrderNr5 = new System.Windows.Forms.Label();
            this.tbOrderNr4 = new System.Windows.Forms.TextBox();
            this.lblOrderNr4 = new System.Windows.Forms.Label();
            this.tbOrderNr3 = new System.Windows.Forms.TextBox();
            this.lblOrderNr3 = new System.Windows.Forms.Label();
            this.tbOrderNr2 = new System.Windows.Forms.TextBox();
            this.dateFormat = new NORDABEX.Controls.UCDateFormat();
            this.tbOrderNr1 = new System.Windows.Forms.TextBox();
            this.timeFormat = new NORDABEX.Controls.UCTimeFormat();
            this.tbOrderNr0 = new System.Windows.Forms.TextBox();
            this.lblManufacturingDate = new System.Windows.Forms.Label();
            this.lblDateFormat = new System.Windows.Forms.Label();
            this.ddDateFormat = new System.Windows.Forms.ComboBox();
            this.labelTider = new System.Windows.Forms.Label();
            this.tabPageCustInfo = new System.Windows.Forms.TabPage();
            this.lblSameCustomer = new System.Windows.Forms.Label();
            this.panelCustInfo = new System.Windows.Forms.Panel();
            this.tbCustomerOrgNr = new System.Windows.Forms.TextBox();
            this.helpCustCity = new NORDABEX.Controls.UCHint();
            this.lblCustRef = new System.Windows.Forms.Label();
            this.helpCustOrderNr = new NORDABEX.Controls.UCHint();
            this.label8 = new System.Windows.Forms.Label();
            this.tbCustName = new System.Windows.Forms.TextBox();
            this.lblCustOrderNrMatch = new System.Windows.Forms.Label();
            this.tbCustOrderNr = new NORDABEX.Controls.UCText();
            this.label6 = new System.Windows.Forms.Label();
            this.tbCustOrderNrOffer = new NORDABEX.Controls.UCText();
            this.panelCustInfoCust = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbCustCityId = new NORDABEX.Controls.UCText();
            this.tbCustCity = new System.Windows.Forms.TextBox();
            this.radioAddNumbers = new System.Windows.Forms.RadioButton();
            this.radioKeepNumbers = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.radioNoConvert = new System.Windows.Forms.RadioButton();
            this.tbCustPostalCode = new NORDABEX.Controls.UCText();
            this.helpConvertPostnr = new NORDABEX.Controls.UCHint();
            this.panelCustInfoCustomerDelivery = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbDelCityId = new NORDABEX.Controls.UCText();
            this.tbDelCity = new System.Windows.Forms.TextBox();
            this.radioAddNumbersD = new System.Windows.Forms.RadioButton();
            this.radioKeepNumbersD = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.radioNoConvertD = new System.Windows.Forms.RadioButton();
            this.tbDelPostcode = new NORDABEX.Controls.UCText();
            this.helpConvertDelPostnr = new NORDABEX.Controls.UCHint();
            this.label10 = new System.Windows.Forms.Label();
            this.radioPostNrConvert1 = new System.Windows.Forms.RadioButton();
            this.radioPostNrConvert2 = new System.Windows.Forms.RadioButton();
            this.radioPostNrConvert3 = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.helpGroupOperators2 = new NORDABEX.Controls.UCHint();
            this.chkGroupOperators2 = new System.Windows.Forms.CheckBox();
            this.helpGroupOperators1 = new NORDABEX.Controls.UCHint();
            this.chkGroupOperators = new System.Windows.Forms.CheckBox();
            this.tbCustNr = new System.Windows.Forms.TextBox();
            this.chkCreateCustomer = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ddTypeOfID = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btFirst = new System.Windows.Forms.Button();
            this.btPrevious = new System.Windows.Forms.Button();
            this.btAddKey2List = new System.Windows.Forms.Button();
            this.lstbxKeyList = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lstbxKeyCol = new System.Windows.Forms.ListBox();
            this.btRemoveKey2List = new System.Windows.Forms.Button();
            this.cbxCustomerKeyCol = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkReplaceGrader = new System.Windows.Forms.CheckBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPageCustInfo.SuspendLayout();
            this.panelCustInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpCustCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpCustOrderNr)).BeginInit();
            this.panelCustInfoCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpConvertPostnr)).BeginInit();
            this.panelCustInfoCustomerDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpConvertDelPostnr)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpGroupOperators2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpGroupOperators1)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.advancedListbox);
            this.tabPage2.Controls.Add(this.toolStrip1);
            this.tabPage2.Controls.Add(this.statusStrip1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(817, 561);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Log";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // advancedListbox
            // 
            this.advancedListbox.AddDateInfo = false;
            this.advancedListbox.AddTimeInfo = false;
            this.advancedListbox.AllowClean = true;
            this.advancedListbox.AllowLock = true;
            this.advancedListbox.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.advancedListbox.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
            this.advancedListbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedListbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.advancedListbox.ListboxName = "";
            this.advancedListbox.Location = new System.Drawing.Point(3, 42);
            this.advancedListbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.advancedListbox.MaxRows = 0;
            this.advancedListbox.Name = "advancedListbox";
            this.advancedListbox.SaveOnLog = NORDABEX.Logger.LogWriter.Level.Normal;
            this.advancedListbox.Size = new System.Drawing.Size(811, 494);
            this.advancedListbox.TabIndex = 95;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExplorer,
            this.tsbCreateCSV,
            this.cbShowAll});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(811, 39);
            this.toolStrip1.TabIndex = 94;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbExplorer
            // 
            this.tsbExplorer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExplorer.Image = Resources2.GetBitmap27();
            this.tsbExplorer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExplorer.Name = "tsbExplorer";
            this.tsbExplorer.Size = new System.Drawing.Size(36, 36);
            this.tsbExplorer.Text = "Läs in i datagrid";
            this.tsbExplorer.Click += new System.EventHandler(this.tsbExplorer_Click);
            // 
            // tsbCreateCSV
            // 
            this.tsbCreateCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCreateCSV.Image = Resources2.GetBitmap26();
            this.tsbCreateCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCreateCSV.Name = "tsbCreateCSV";
            this.tsbCreateCSV.Size = new System.Drawing.Size(36, 36);
            this.tsbCreateCSV.Text = "Ladda in";
            this.tsbCreateCSV.Click += new System.EventHandler(this.tsbCreateCSV_Click);
            // 
            // cbShowAll
            // 
            this.cbShowAll.Checked = false;
            this.cbShowAll.Name = "cbShowAll";
            this.cbShowAll.Size = new System.Drawing.Size(132, 36);
            this.cbShowAll.Text = "Visa allt";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(3, 536);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(811, 22);
            this.statusStrip1.TabIndex = 93;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusStripSearch
            // 
            this.statusStripSearch.AccessibleName = "Sökning pågår";
            this.statusStripSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.statusStripSearch.AutoSize = false;
            this.statusStripSearch.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStripSearch.Location = new System.Drawing.Point(1, 1);
            this.statusStripSearch.Name = "statusStripSearch";
            this.statusStripSearch.Size = new System.Drawing.Size(693, 22);
            this.statusStripSearch.TabIndex = 93;
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.btKemControl);
            this.tabPageMain.Controls.Add(this.buttonAwGrader);
            this.tabPageMain.Controls.Add(this.tabControl1);
            this.tabPageMain.Controls.Add(this.tbCustNr);
            this.tabPageMain.Controls.Add(this.chkCreateCustomer);
            this.tabPageMain.Controls.Add(this.label1);
            this.tabPageMain.Controls.Add(this.ddTypeOfID);
            this.tabPageMain.Controls.Add(this.label4);
            this.tabPageMain.Controls.Add(this.btFirst);
            this.tabPageMain.Controls.Add(this.btPrevious);
            this.tabPageMain.Controls.Add(this.btAddKey2List);
            this.tabPageMain.Controls.Add(this.lstbxKeyList);
            this.tabPageMain.Controls.Add(this.label3);
            this.tabPageMain.Controls.Add(this.label2);
            this.tabPageMain.Controls.Add(this.lstbxKeyCol);
            this.tabPageMain.Controls.Add(this.btRemoveKey2List);
            this.tabPageMain.Controls.Add(this.cbxCustomerKeyCol);
            this.tabPageMain.Controls.Add(this.label9);
            this.tabPageMain.Controls.Add(this.chkReplaceGrader);
            this.tabPageMain.Location = new System.Drawing.Point(4, 23);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(817, 561);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "Main";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // btKemControl
            // 
            this.btKemControl.Enabled = false;
            this.btKemControl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btKemControl.Location = new System.Drawing.Point(10, 210);
            this.btKemControl.Name = "btKemControl";
            this.btKemControl.Size = new System.Drawing.Size(100, 25);
            this.btKemControl.TabIndex = 107;
            this.btKemControl.Text = "Kem-kontroll";
            this.btKemControl.UseVisualStyleBackColor = true;
            this.btKemControl.Click += new System.EventHandler(this.btKemControl_Click);
            // 
            // buttonAwGrader
            // 
            this.buttonAwGrader.Enabled = false;
            this.buttonAwGrader.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAwGrader.Location = new System.Drawing.Point(116, 210);
            this.buttonAwGrader.Name = "buttonAwGrader";
            this.buttonAwGrader.Size = new System.Drawing.Size(100, 25);
            this.buttonAwGrader.TabIndex = 106;
            this.buttonAwGrader.Text = "LOK prestation";
            this.buttonAwGrader.UseVisualStyleBackColor = true;
            this.buttonAwGrader.Click += new System.EventHandler(this.buttonAwGrader_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPageCustInfo);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(162, 268);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(644, 285);
            this.tabControl1.TabIndex = 105;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tbOrderNr5);
            this.tabPage1.Controls.Add(this.tbOrderNrMain);
            this.tabPage1.Controls.Add(this.tbOrder2);
            this.tabPage1.Controls.Add(this.lblOrderNr5);
            this.tabPage1.Controls.Add(this.tbOrderNr4);
            this.tabPage1.Controls.Add(this.lblOrderNr4);
            this.tabPage1.Controls.Add(this.tbOrderNr3);
            this.tabPage1.Controls.Add(this.lblOrderNr3);
            this.tabPage1.Controls.Add(this.tbOrderNr2);
            this.tabPage1.Controls.Add(this.dateFormat);
            this.tabPage1.Controls.Add(this.tbOrderNr1);
            this.tabPage1.Controls.Add(this.timeFormat);
            this.tabPage1.Controls.Add(this.tbOrderNr0);
            this.tabPage1.Controls.Add(this.lblManufacturingDate);
            this.tabPage1.Controls.Add(this.lblDateFormat);
            this.tabPage1.Controls.Add(this.ddDateFormat);
            this.tabPage1.Controls.Add(this.labelTider);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(636, 258);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tabell";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tbOrderNr5
            // 
            this.tbOrderNr5.AllowDrop = true;
            this.tbOrderNr5.AllowedCharacters = "";
            this.tbOrderNr5.BackColor = System.Drawing.SystemColors.Window;
            this.tbOrderNr5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbOrderNr5.Location = new System.Drawing.Point(129, 56);
            this.tbOrderNr5.Name = "tbOrderNr5";
            this.tbOrderNr5.Required = false;
            this.tbOrderNr5.Size = new System.Drawing.Size(116, 22);
            this.tbOrderNr5.TabIndex = 104;
            this.tbOrderNr5.Watermark = "";
            this.tbOrderNr5.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbOrderNr5.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // tbOrderNrMain
            // 
            this.tbOrderNrMain.AllowDrop = true;
            this.tbOrderNrMain.BackColor = System.Drawing.Color.Orange;
            this.tbOrderNrMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbOrderNrMain.Location = new System.Drawing.Point(7, 26);
            this.tbOrderNrMain.Name = "tbOrderNrMain";
            this.tbOrderNrMain.ReadOnly = true;
            this.tbOrderNrMain.Size = new System.Drawing.Size(116, 22);
            this.tbOrderNrMain.TabIndex = 63;
            this.tbOrderNrMain.Text = "Tillv.order1";
            this.tbOrderNrMain.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbOrderNrMain.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // tbOrder2
            // 
            this.tbOrder2.AllowDrop = true;
            this.tbOrder2.AllowedCharacters = "";
            this.tbOrder2.BackColor = System.Drawing.SystemColors.Window;
            this.tbOrder2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbOrder2.Location = new System.Drawing.Point(129, 26);
            this.tbOrder2.Name = "tbOrder2";
            this.tbOrder2.Required = false;
            this.tbOrder2.Size = new System.Drawing.Size(116, 22);
            this.tbOrder2.TabIndex = 75;
            this.tbOrder2.Watermark = "Tillv.order2";
            this.tbOrder2.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbOrder2.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // lblOrderNr5
            // 
            this.lblOrderNr5.AutoSize = true;
            this.lblOrderNr5.ForeColor = System.Drawing.Color.DarkGray;
            this.lblOrderNr5.Location = new System.Drawing.Point(131, 180);
            this.lblOrderNr5.Name = "lblOrderNr5";
            this.lblOrderNr5.Size = new System.Drawing.Size(87, 14);
            this.lblOrderNr5.TabIndex = 103;
            this.lblOrderNr5.Text = "Tillv.ordernr5";
            this.lblOrderNr5.Visible = false;
            // 
            // tbOrderNr4
            // 
            this.tbOrderNr4.AllowDrop = true;
            this.tbOrderNr4.BackColor = System.Drawing.Color.LightGray;
            this.tbOrderNr4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbOrderNr4.Location = new System.Drawing.Point(7, 177);
            this.tbOrderNr4.Name = "tbOrderNr4";
            this.tbOrderNr4.ReadOnly = true;
            this.tbOrderNr4.Size = new System.Drawing.Size(116, 22);
            this.tbOrderNr4.TabIndex = 68;
            this.tbOrderNr4.Text = "Tillv.ordernr4";
            this.tbOrderNr4.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbOrderNr4.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // lblOrderNr4
            // 
            this.lblOrderNr4.AutoSize = true;
            this.lblOrderNr4.ForeColor = System.Drawing.Color.DarkGray;
            this.lblOrderNr4.Location = new System.Drawing.Point(131, 150);
            this.lblOrderNr4.Name = "lblOrderNr4";
            this.lblOrderNr4.Size = new System.Drawing.Size(86, 14);
            this.lblOrderNr4.TabIndex = 102;
            this.lblOrderNr4.Text = "Tillv.ordernr4";
            this.lblOrderNr4.Visible = false;
            // 
            // tbOrderNr3
            // 
            this.tbOrderNr3.AllowDrop = true;
            this.tbOrderNr3.BackColor = System.Drawing.Color.LightGray;
            this.tbOrderNr3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbOrderNr3.Location = new System.Drawing.Point(7, 146);
            this.tbOrderNr3.Name = "tbOrderNr3";
            this.tbOrderNr3.ReadOnly = true;
            this.tbOrderNr3.Size = new System.Drawing.Size(116, 22);
            this.tbOrderNr3.TabIndex = 67;
            this.tbOrderNr3.Text = "Tillv.ordernr3";
            this.tbOrderNr3.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbOrderNr3.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // lblOrderNr3
            // 
            this.lblOrderNr3.AutoSize = true;
            this.lblOrderNr3.ForeColor = System.Drawing.Color.DarkGray;
            this.lblOrderNr3.Location = new System.Drawing.Point(131, 120);
            this.lblOrderNr3.Name = "lblOrderNr3";
            this.lblOrderNr3.Size = new System.Drawing.Size(85, 14);
            this.lblOrderNr3.TabIndex = 101;
            this.lblOrderNr3.Text = "Tillv.ordernr3";
            this.lblOrderNr3.Visible = false;
            // 
            // tbOrderNr2
            // 
            this.tbOrderNr2.AllowDrop = true;
            this.tbOrderNr2.BackColor = System.Drawing.Color.LightGray;
            this.tbOrderNr2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbOrderNr2.Location = new System.Drawing.Point(7, 116);
            this.tbOrderNr2.Name = "tbOrderNr2";
            this.tbOrderNr2.ReadOnly = true;
            this.tbOrderNr2.Size = new System.Drawing.Size(116, 22);
            this.tbOrderNr2.TabIndex = 66;
            this.tbOrderNr2.Text = "Tillv.ordernr2";
            this.tbOrderNr2.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbOrderNr2.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // dateFormat
            // 
            this.dateFormat.DateFormat = ".";
            this.dateFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dateFormat.Location = new System.Drawing.Point(290, 146);
            this.dateFormat.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dateFormat.MaximumSize = new System.Drawing.Size(248, 24);
            this.dateFormat.MinimumSize = new System.Drawing.Size(248, 24);
            this.dateFormat.Name = "dateFormat";
            this.dateFormat.Size = new System.Drawing.Size(248, 24);
            this.dateFormat.TabIndex = 85;
            // 
            // tbOrderNr1
            // 
            this.tbOrderNr1.AllowDrop = true;
            this.tbOrderNr1.BackColor = System.Drawing.Color.LightGray;
            this.tbOrderNr1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbOrderNr1.Location = new System.Drawing.Point(7, 86);
            this.tbOrderNr1.Name = "tbOrderNr1";
            this.tbOrderNr1.ReadOnly = true;
            this.tbOrderNr1.Size = new System.Drawing.Size(116, 22);
            this.tbOrderNr1.TabIndex = 65;
            this.tbOrderNr1.Text = "Tillv.ordernr1";
            this.tbOrderNr1.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbOrderNr1.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // timeFormat
            // 
            this.timeFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.timeFormat.Location = new System.Drawing.Point(290, 177);
            this.timeFormat.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.timeFormat.MaximumSize = new System.Drawing.Size(248, 24);
            this.timeFormat.MinimumSize = new System.Drawing.Size(248, 24);
            this.timeFormat.Name = "timeFormat";
            this.timeFormat.Size = new System.Drawing.Size(248, 24);
            this.timeFormat.TabIndex = 86;
            this.timeFormat.TimeFormat = "";
            // 
            // tbOrderNr0
            // 
            this.tbOrderNr0.AllowDrop = true;
            this.tbOrderNr0.BackColor = System.Drawing.Color.LightGray;
            this.tbOrderNr0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbOrderNr0.Location = new System.Drawing.Point(7, 56);
            this.tbOrderNr0.Name = "tbOrderNr0";
            this.tbOrderNr0.ReadOnly = true;
            this.tbOrderNr0.Size = new System.Drawing.Size(116, 22);
            this.tbOrderNr0.TabIndex = 64;
            this.tbOrderNr0.Text = "Tillverkn.order";
            this.tbOrderNr0.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbOrderNr0.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // lblManufacturingDate
            // 
            this.lblManufacturingDate.AutoSize = true;
            this.lblManufacturingDate.Location = new System.Drawing.Point(287, 120);
            this.lblManufacturingDate.Name = "lblManufacturingDate";
            this.lblManufacturingDate.Size = new System.Drawing.Size(104, 14);
            this.lblManufacturingDate.TabIndex = 87;
            this.lblManufacturingDate.Text = "Tillverkningsdatum";
            // 
            // lblDateFormat
            // 
            this.lblDateFormat.AutoSize = true;
            this.lblDateFormat.Location = new System.Drawing.Point(3, 8);
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.Size = new System.Drawing.Size(74, 14);
            this.lblDateFormat.TabIndex = 98;
            this.lblDateFormat.Text = "Datum format";
            // 
            // ddDateFormat
            // 
            this.ddDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddDateFormat.FormattingEnabled = true;
            this.ddDateFormat.Items.AddRange(new object[] {
            "/",
            "-",
            ".",
            "å",
            " ",
            "Ingen"});
            this.ddDateFormat.Location = new System.Drawing.Point(536, 26);
            this.ddDateFormat.Name = "ddDateFormat";
            this.ddDateFormat.Size = new System.Drawing.Size(75, 22);
            this.ddDateFormat.TabIndex = 77;
            // 
            // labelTider
            // 
            this.labelTider.AutoSize = true;
            this.labelTider.Location = new System.Drawing.Point(392, 29);
            this.labelTider.Name = "labelTider";
            this.labelTider.Size = new System.Drawing.Size(138, 14);
            this.labelTider.TabIndex = 78;
            this.labelTider.Text = "Separator vid import Tider:";
            // 
            // tabPageCustInfo
            // 
            this.tabPageCustInfo.Controls.Add(this.lblSameCustomer);
            this.tabPageCustInfo.Controls.Add(this.panelCustInfo);
            this.tabPageCustInfo.Controls.Add(this.panelCustInfoCust);
            this.tabPageCustInfo.Controls.Add(this.panelCustInfoCustomerDelivery);
            this.tabPageCustInfo.Controls.Add(this.label10);
            this.tabPageCustInfo.Controls.Add(this.radioPostNrConvert1);
            this.tabPageCustInfo.Controls.Add(this.radioPostNrConvert2);
            this.tabPageCustInfo.Controls.Add(this.radioPostNrConvert3);
            this.tabPageCustInfo.Location = new System.Drawing.Point(4, 23);
            this.tabPageCustInfo.Name = "tabPageCustInfo";
            this.tabPageCustInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCustInfo.Size = new System.Drawing.Size(636, 258);
            this.tabPageCustInfo.TabIndex = 1;
            this.tabPageCustInfo.Text = "Kundinformation";
            this.tabPageCustInfo.UseVisualStyleBackColor = true;
            // 
            // lblSameCustomer
            // 
            this.lblSameCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblSameCustomer.Location = new System.Drawing.Point(427, 3);
            this.lblSameCustomer.Name = "lblSameCustomer";
            this.lblSameCustomer.Size = new System.Drawing.Size(196, 39);
            this.lblSameCustomer.TabIndex = 108;
            this.lblSameCustomer.Text = "Lägg endast till order med samma kund";
            // 
            // panelCustInfo
            // 
            this.panelCustInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelCustInfo.Controls.Add(this.tbCustomerOrgNr);
            this.panelCustInfo.Controls.Add(this.helpCustCity);
            this.panelCustInfo.Controls.Add(this.lblCustRef);
            this.panelCustInfo.Controls.Add(this.helpCustOrderNr);
            this.panelCustInfo.Controls.Add(this.label8);
            this.panelCustInfo.Controls.Add(this.tbCustName);
            this.panelCustInfo.Controls.Add(this.lblCustOrderNrMatch);
            this.panelCustInfo.Controls.Add(this.tbCustOrderNr);
            this.panelCustInfo.Controls.Add(this.label6);
            this.panelCustInfo.Controls.Add(this.tbCustOrderNrOffer);
            this.panelCustInfo.Location = new System.Drawing.Point(7, 45);
            this.panelCustInfo.Name = "panelCustInfo";
            this.panelCustInfo.Size = new System.Drawing.Size(616, 65);
            this.panelCustInfo.TabIndex = 106;
            // 
            // tbCustomerOrgNr
            // 
            this.tbCustomerOrgNr.AllowDrop = true;
            this.tbCustomerOrgNr.BackColor = System.Drawing.Color.LightGray;
            this.tbCustomerOrgNr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbCustomerOrgNr.Location = new System.Drawing.Point(149, 4);
            this.tbCustomerOrgNr.Name = "tbCustomerOrgNr";
            this.tbCustomerOrgNr.ReadOnly = true;
            this.tbCustomerOrgNr.Size = new System.Drawing.Size(116, 22);
            this.tbCustomerOrgNr.TabIndex = 94;
            this.tbCustomerOrgNr.Text = "Orgnr";
            this.tbCustomerOrgNr.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbCustomerOrgNr.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // helpCustCity
            // 
            this.helpCustCity.Image = ((System.Drawing.Image)(resources.GetObject("helpCustCity.Image")));
            this.helpCustCity.Location = new System.Drawing.Point(527, 34);
            this.helpCustCity.MessageHint = "";
            this.helpCustCity.MessagePopup = resources.GetString("helpCustCity.MessagePopup");
            this.helpCustCity.Name = "helpCustCity";
            this.helpCustCity.Size = new System.Drawing.Size(28, 26);
            this.helpCustCity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.helpCustCity.TabIndex = 96;
            this.helpCustCity.TabStop = false;
            // 
            // lblCustRef
            // 
            this.lblCustRef.AutoSize = true;
            this.lblCustRef.Location = new System.Drawing.Point(273, 38);
            this.lblCustRef.Name = "lblCustRef";
            this.lblCustRef.Size = new System.Drawing.Size(14, 14);
            this.lblCustRef.TabIndex = 105;
            this.lblCustRef.Text = "?";
            // 
            // helpCustOrderNr
            // 
            this.helpCustOrderNr.Image = ((System.Drawing.Image)(resources.GetObject("helpCustOrderNr.Image")));
            this.helpCustOrderNr.Location = new System.Drawing.Point(527, 4);
            this.helpCustOrderNr.MessageHint = "";
            this.helpCustOrderNr.MessagePopup = "Hjälp: kundens ordernummer";
            this.helpCustOrderNr.Name = "helpCustOrderNr";
            this.helpCustOrderNr.Size = new System.Drawing.Size(28, 26);
            this.helpCustOrderNr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.helpCustOrderNr.TabIndex = 97;
            this.helpCustOrderNr.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 14);
            this.label8.TabIndex = 104;
            this.label8.Text = "Vår referens kund:";
            // 
            // tbCustName
            // 
            this.tbCustName.AllowDrop = true;
            this.tbCustName.BackColor = System.Drawing.Color.LightGray;
            this.tbCustName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbCustName.Location = new System.Drawing.Point(149, 34);
            this.tbCustName.Name = "tbCustName";
            this.tbCustName.ReadOnly = true;
            this.tbCustName.Size = new System.Drawing.Size(116, 22);
            this.tbCustName.TabIndex = 95;
            this.tbCustName.Text = "Kundnr";
            this.tbCustName.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbCustName.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // lblCustOrderNrMatch
            // 
            this.lblCustOrderNrMatch.AutoSize = true;
            this.lblCustOrderNrMatch.Location = new System.Drawing.Point(273, 8);
            this.lblCustOrderNrMatch.Name = "lblCustOrderNrMatch";
            this.lblCustOrderNrMatch.Size = new System.Drawing.Size(14, 14);
            this.lblCustOrderNrMatch.TabIndex = 103;
            this.lblCustOrderNrMatch.Text = "?";
            // 
            // tbCustOrderNr
            // 
            this.tbCustOrderNr.AllowDrop = true;
            this.tbCustOrderNr.AllowedCharacters = "";
            this.tbCustOrderNr.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustOrderNr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbCustOrderNr.Location = new System.Drawing.Point(296, 34);
            this.tbCustOrderNr.Name = "tbCustOrderNr";
            this.tbCustOrderNr.Required = false;
            this.tbCustOrderNr.Size = new System.Drawing.Size(223, 22);
            this.tbCustOrderNr.TabIndex = 93;
            this.tbCustOrderNr.Watermark = "Kund ordernr";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 14);
            this.label6.TabIndex = 102;
            this.label6.Text = "Kunds ordernr/Offert:";
            // 
            // tbCustOrderNrOffer
            // 
            this.tbCustOrderNrOffer.AllowDrop = true;
            this.tbCustOrderNrOffer.AllowedCharacters = "";
            this.tbCustOrderNrOffer.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustOrderNrOffer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbCustOrderNrOffer.Location = new System.Drawing.Point(296, 4);
            this.tbCustOrderNrOffer.Name = "tbCustOrderNrOffer";
            this.tbCustOrderNrOffer.Required = false;
            this.tbCustOrderNrOffer.Size = new System.Drawing.Size(223, 22);
            this.tbCustOrderNrOffer.TabIndex = 90;
            this.tbCustOrderNrOffer.Watermark = "Kund ordernr";
            // 
            // panelCustInfoCust
            // 
            this.panelCustInfoCust.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelCustInfoCust.Controls.Add(this.label15);
            this.panelCustInfoCust.Controls.Add(this.label14);
            this.panelCustInfoCust.Controls.Add(this.tbCustCityId);
            this.panelCustInfoCust.Controls.Add(this.tbCustCity);
            this.panelCustInfoCust.Controls.Add(this.radioAddNumbers);
            this.panelCustInfoCust.Controls.Add(this.radioKeepNumbers);
            this.panelCustInfoCust.Controls.Add(this.label7);
            this.panelCustInfoCust.Controls.Add(this.radioNoConvert);
            this.panelCustInfoCust.Controls.Add(this.tbCustPostalCode);
            this.panelCustInfoCust.Controls.Add(this.helpConvertPostnr);
            this.panelCustInfoCust.Location = new System.Drawing.Point(7, 182);
            this.panelCustInfoCust.Name = "panelCustInfoCust";
            this.panelCustInfoCust.Size = new System.Drawing.Size(616, 59);
            this.panelCustInfoCust.TabIndex = 107;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(428, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 14);
            this.label15.TabIndex = 110;
            this.label15.Text = "Kundens ortnr:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(400, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 14);
            this.label14.TabIndex = 108;
            this.label14.Text = "?";
            this.label14.Visible = false;
            // 
            // tbCustCityId
            // 
            this.tbCustCityId.AllowDrop = true;
            this.tbCustCityId.AllowedCharacters = "";
            this.tbCustCityId.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustCityId.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbCustCityId.Location = new System.Drawing.Point(423, 30);
            this.tbCustCityId.Name = "tbCustCityId";
            this.tbCustCityId.Required = false;
            this.tbCustCityId.Size = new System.Drawing.Size(188, 22);
            this.tbCustCityId.TabIndex = 106;
            this.tbCustCityId.Visible = false;
            this.tbCustCityId.Watermark = "Kund ordernr";
            // 
            // tbCustCity
            // 
            this.tbCustCity.AllowDrop = true;
            this.tbCustCity.BackColor = System.Drawing.Color.LightGray;
            this.tbCustCity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbCustCity.Location = new System.Drawing.Point(269, 31);
            this.tbCustCity.Name = "tbCustCity";
            this.tbCustCity.ReadOnly = true;
            this.tbCustCity.Size = new System.Drawing.Size(116, 22);
            this.tbCustCity.TabIndex = 107;
            this.tbCustCity.Text = "Ort/Stad";
            this.tbCustCity.Visible = false;
            this.tbCustCity.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbCustCity.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // radioAddNumbers
            // 
            this.radioAddNumbers.AutoSize = true;
            this.radioAddNumbers.Location = new System.Drawing.Point(190, 31);
            this.radioAddNumbers.Name = "radioAddNumbers";
            this.radioAddNumbers.Size = new System.Drawing.Size(58, 18);
            this.radioAddNumbers.TabIndex = 2;
            this.radioAddNumbers.Text = "Addera";
            this.radioAddNumbers.UseVisualStyleBackColor = true;
            this.radioAddNumbers.CheckedChanged += new System.EventHandler(this.radioCustPostNr_CheckedChanged);
            // 
            // radioKeepNumbers
            // 
            this.radioKeepNumbers.AutoSize = true;
            this.radioKeepNumbers.Checked = true;
            this.radioKeepNumbers.Location = new System.Drawing.Point(84, 31);
            this.radioKeepNumbers.Name = "radioKeepNumbers";
            this.radioKeepNumbers.Size = new System.Drawing.Size(85, 18);
            this.radioKeepNumbers.TabIndex = 1;
            this.radioKeepNumbers.TabStop = true;
            this.radioKeepNumbers.Text = "Behåll 4, 5";
            this.radioKeepNumbers.UseVisualStyleBackColor = true;
            this.radioKeepNumbers.CheckedChanged += new System.EventHandler(this.radioCustPostNr_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(210, 14);
            this.label7.TabIndex = 101;
            this.label7.Text = "Konvertera post nr med 5 siffror nummer till:";
            // 
            // radioNoConvert
            // 
            this.radioNoConvert.AutoSize = true;
            this.radioNoConvert.Location = new System.Drawing.Point(5, 31);
            this.radioNoConvert.Name = "radioNoConvert";
            this.radioNoConvert.Size = new System.Drawing.Size(62, 18);
            this.radioNoConvert.TabIndex = 0;
            this.radioNoConvert.Text = "Ingen";
            this.radioNoConvert.UseVisualStyleBackColor = true;
            this.radioNoConvert.CheckedChanged += new System.EventHandler(this.radioCustPostNr_CheckedChanged);
            // 
            // tbCustPostalCode
            // 
            this.tbCustPostalCode.AllowDrop = true;
            this.tbCustPostalCode.AllowedCharacters = "";
            this.tbCustPostalCode.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustPostalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbCustPostalCode.Location = new System.Drawing.Point(269, 3);
            this.tbCustPostalCode.Name = "tbCustPostalCode";
            this.tbCustPostalCode.Required = false;
            this.tbCustPostalCode.Size = new System.Drawing.Size(116, 22);
            this.tbCustPostalCode.TabIndex = 76;
            this.tbCustPostalCode.Watermark = "Postnr";
            this.tbCustPostalCode.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbCustPostalCode.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // helpConvertPostnr
            // 
            this.helpConvertPostnr.Image = ((System.Drawing.Image)(resources.GetObject("helpConvertPostnr.Image")));
            this.helpConvertPostnr.Location = new System.Drawing.Point(393, 1);
            this.helpConvertPostnr.MessageHint = "dje_z7KZD8PEZ9X9YR2N_ejd";
            this.helpConvertPostnr.MessagePopup = "";
            this.helpConvertPostnr.Name = "helpConvertPostnr";
            this.helpConvertPostnr.Size = new System.Drawing.Size(28, 26);
            this.helpConvertPostnr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.helpConvertPostnr.TabIndex = 100;
            this.helpConvertPostnr.TabStop = false;
            // 
            // panelCustInfoCustomerDelivery
            // 
            this.panelCustInfoCustomerDelivery.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelCustInfoCustomerDelivery.Controls.Add(this.label13);
            this.panelCustInfoCustomerDelivery.Controls.Add(this.label12);
            this.panelCustInfoCustomerDelivery.Controls.Add(this.tbDelCityId);
            this.panelCustInfoCustomerDelivery.Controls.Add(this.tbDelCity);
            this.panelCustInfoCustomerDelivery.Controls.Add(this.radioAddNumbersD);
            this.panelCustInfoCustomerDelivery.Controls.Add(this.radioKeepNumbersD);
            this.panelCustInfoCustomerDelivery.Controls.Add(this.label11);
            this.panelCustInfoCustomerDelivery.Controls.Add(this.radioNoConvertD);
            this.panelCustInfoCustomerDelivery.Controls.Add(this.tbDelPostcode);
            this.panelCustInfoCustomerDelivery.Controls.Add(this.helpConvertDelPostnr);
            this.panelCustInfoCustomerDelivery.Location = new System.Drawing.Point(7, 116);
            this.panelCustInfoCustomerDelivery.Name = "panelCustInfoCustomerDelivery";
            this.panelCustInfoCustomerDelivery.Size = new System.Drawing.Size(616, 59);
            this.panelCustInfoCustomerDelivery.TabIndex = 106;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(428, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 14);
            this.label13.TabIndex = 109;
            this.label13.Text = "Kundens ortnr:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(397, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 14);
            this.label12.TabIndex = 108;
            this.label12.Text = "?";
            this.label12.Visible = false;
            // 
            // tbDelCityId
            // 
            this.tbDelCityId.AllowDrop = true;
            this.tbDelCityId.AllowedCharacters = "";
            this.tbDelCityId.BackColor = System.Drawing.SystemColors.Window;
            this.tbDelCityId.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbDelCityId.Location = new System.Drawing.Point(414, 30);
            this.tbDelCityId.Name = "tbDelCityId";
            this.tbDelCityId.Required = false;
            this.tbDelCityId.Size = new System.Drawing.Size(198, 22);
            this.tbDelCityId.TabIndex = 106;
            this.tbDelCityId.Visible = false;
            this.tbDelCityId.Watermark = "Kund ordernr";
            // 
            // tbDelCity
            // 
            this.tbDelCity.AllowDrop = true;
            this.tbDelCity.BackColor = System.Drawing.Color.LightGray;
            this.tbDelCity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbDelCity.Location = new System.Drawing.Point(269, 32);
            this.tbDelCity.Name = "tbDelCity";
            this.tbDelCity.ReadOnly = true;
            this.tbDelCity.Size = new System.Drawing.Size(116, 22);
            this.tbDelCity.TabIndex = 107;
            this.tbDelCity.Text = "Ort/Stad";
            this.tbDelCity.Visible = false;
            this.tbDelCity.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbDelCity.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // radioAddNumbersD
            // 
            this.radioAddNumbersD.AutoSize = true;
            this.radioAddNumbersD.Location = new System.Drawing.Point(190, 31);
            this.radioAddNumbersD.Name = "radioAddNumbersD";
            this.radioAddNumbersD.Size = new System.Drawing.Size(58, 18);
            this.radioAddNumbersD.TabIndex = 2;
            this.radioAddNumbersD.Text = "Addera";
            this.radioAddNumbersD.UseVisualStyleBackColor = true;
            this.radioAddNumbersD.CheckedChanged += new System.EventHandler(this.radioDelPostNr_CheckedChanged);
            // 
            // radioKeepNumbersD
            // 
            this.radioKeepNumbersD.AutoSize = true;
            this.radioKeepNumbersD.Checked = true;
            this.radioKeepNumbersD.Location = new System.Drawing.Point(84, 31);
            this.radioKeepNumbersD.Name = "radioKeepNumbersD";
            this.radioKeepNumbersD.Size = new System.Drawing.Size(85, 18);
            this.radioKeepNumbersD.TabIndex = 1;
            this.radioKeepNumbersD.TabStop = true;
            this.radioKeepNumbersD.Text = "Behåll 4, 5";
            this.radioKeepNumbersD.UseVisualStyleBackColor = true;
            this.radioKeepNumbersD.CheckedChanged += new System.EventHandler(this.radioDelPostNr_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(222, 14);
            this.label11.TabIndex = 101;
            this.label11.Text = "Konvertera leveranspost nr med 5 siffror nummer till:";
            // 
            // radioNoConvertD
            // 
            this.radioNoConvertD.AutoSize = true;
            this.radioNoConvertD.Location = new System.Drawing.Point(5, 31);
            this.radioNoConvertD.Name = "radioNoConvertD";
            this.radioNoConvertD.Size = new System.Drawing.Size(62, 18);
            this.radioNoConvertD.TabIndex = 0;
            this.radioNoConvertD.Text = "Ingen";
            this.radioNoConvertD.UseVisualStyleBackColor = true;
            this.radioNoConvertD.CheckedChanged += new System.EventHandler(this.radioDelPostNr_CheckedChanged);
            // 
            // tbDelPostcode
            // 
            this.tbDelPostcode.AllowDrop = true;
            this.tbDelPostcode.AllowedCharacters = "";
            this.tbDelPostcode.BackColor = System.Drawing.SystemColors.Window;
            this.tbDelPostcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbDelPostcode.Location = new System.Drawing.Point(269, 3);
            this.tbDelPostcode.Name = "tbDelPostcode";
            this.tbDelPostcode.Required = false;
            this.tbDelPostcode.Size = new System.Drawing.Size(116, 22);
            this.tbDelPostcode.TabIndex = 80;
            this.tbDelPostcode.Watermark = "Postnr";
            this.tbDelPostcode.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBox_DragDrop);
            this.tbDelPostcode.DragEnter += new System.Windows.Forms.DragEventHandler(this.TextBox_DragEnter);
            // 
            // helpConvertDelPostnr
            // 
            this.helpConvertDelPostnr.Image = ((System.Drawing.Image)(resources.GetObject("helpConvertDelPostnr.Image")));
            this.helpConvertDelPostnr.Location = new System.Drawing.Point(393, 3);
            this.helpConvertDelPostnr.MessageHint = "dje_z7KZD8PEZ9X9YR2N_ejd";
            this.helpConvertDelPostnr.MessagePopup = "";
            this.helpConvertDelPostnr.Name = "helpConvertDelPostnr";
            this.helpConvertDelPostnr.Size = new System.Drawing.Size(28, 26);
            this.helpConvertDelPostnr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.helpConvertDelPostnr.TabIndex = 99;
            this.helpConvertDelPostnr.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 14);
            this.label10.TabIndex = 79;
            this.label10.Text = "Postnr konvertera:";
            // 
            // radioPostNrConvert1
            // 
            this.radioPostNrConvert1.AutoSize = true;
            this.radioPostNrConvert1.Location = new System.Drawing.Point(119, 12);
            this.radioPostNrConvert1.Name = "radioPostNrConvert1";
            this.radioPostNrConvert1.Size = new System.Drawing.Size(80, 18);
            this.radioPostNrConvert1.TabIndex = 81;
            this.radioPostNrConvert1.Text = "Postnr 1";
            this.radioPostNrConvert1.UseVisualStyleBackColor = true;
            this.radioPostNrConvert1.CheckedChanged += new System.EventHandler(this.radioPostNrConvert_CheckedChanged);
            // 
            // radioPostNrConvert2
            // 
            this.radioPostNrConvert2.AutoSize = true;
            this.radioPostNrConvert2.Location = new System.Drawing.Point(219, 12);
            this.radioPostNrConvert2.Name = "radioPostNrConvert2";
            this.radioPostNrConvert2.Size = new System.Drawing.Size(75, 18);
            this.radioPostNrConvert2.TabIndex = 82;
            this.radioPostNrConvert2.Text = "Postnr 2";
            this.radioPostNrConvert2.UseVisualStyleBackColor = true;
            this.radioPostNrConvert2.CheckedChanged += new System.EventHandler(this.radioPostNrConvert_CheckedChanged);
            // 
            // radioPostNrConvert3
            // 
            this.radioPostNrConvert3.AutoSize = true;
            this.radioPostNrConvert3.Checked = true;
            this.radioPostNrConvert3.Location = new System.Drawing.Point(314, 12);
            this.radioPostNrConvert3.Name = "radioPostNrConvert3";
            this.radioPostNrConvert3.Size = new System.Drawing.Size(76, 18);
            this.radioPostNrConvert3.TabIndex = 83;
            this.radioPostNrConvert3.TabStop = true;
            this.radioPostNrConvert3.Text = "Postnr 3";
            this.radioPostNrConvert3.UseVisualStyleBackColor = true;
            this.radioPostNrConvert3.CheckedChanged += new System.EventHandler(this.radioPostNrConvert_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.helpGroupOperators2);
            this.tabPage3.Controls.Add(this.chkGroupOperators2);
            this.tabPage3.Controls.Add(this.helpGroupOperators1);
            this.tabPage3.Controls.Add(this.chkGroupOperators);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(636, 258);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Merge Operatörer";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // helpGroupOperators2
            // 
            this.helpGroupOperators2.Image = ((System.Drawing.Image)(resources.GetObject("helpGroupOperators2.Image")));
            this.helpGroupOperators2.Location = new System.Drawing.Point(147, 32);
            this.helpGroupOperators2.MessageHint = "";
            this.helpGroupOperators2.MessagePopup = "Hjälp: slå ihop lika operatörer typ 2";
            this.helpGroupOperators2.Name = "helpGroupOperators2";
            this.helpGroupOperators2.Size = new System.Drawing.Size(18, 18);
            this.helpGroupOperators2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.helpGroupOperators2.TabIndex = 100;
            this.helpGroupOperators2.TabStop = false;
            // 
            // chkGroupOperators2
            // 
            this.chkGroupOperators2.AutoSize = true;
            this.chkGroupOperators2.Location = new System.Drawing.Point(8, 32);
            this.chkGroupOperators2.Name = "chkGroupOperators2";
            this.chkGroupOperators2.Size = new System.Drawing.Size(117, 18);
            this.chkGroupOperators2.TabIndex = 99;
            this.chkGroupOperators2.Text = "Slå ihop like typ 2";
            this.chkGroupOperators2.UseVisualStyleBackColor = true;
            // 
            // helpGroupOperators1
            // 
            this.helpGroupOperators1.Image = ((System.Drawing.Image)(resources.GetObject("helpGroupOperators1.Image")));
            this.helpGroupOperators1.Location = new System.Drawing.Point(147, 8);
            this.helpGroupOperators1.MessageHint = "";
            this.helpGroupOperators1.MessagePopup = "Hjälp: slå ihop lika operatörer";
            this.helpGroupOperators1.Name = "helpGroupOperators1";
            this.helpGroupOperators1.Size = new System.Drawing.Size(18, 18);
            this.helpGroupOperators1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.helpGroupOperators1.TabIndex = 98;
            this.helpGroupOperators1.TabStop = false;
            // 
            // chkGroupOperators
            // 
            this.chkGroupOperators.AutoSize = true;
            this.chkGroupOperators.Location = new System.Drawing.Point(8, 8);
            this.chkGroupOperators.Name = "chkGroupOperators";
            this.chkGroupOperators.Size = new System.Drawing.Size(90, 18);
            this.chkGroupOperators.TabIndex = 0;
            this.chkGroupOperators.Text = "Slå ihop like";
            this.chkGroupOperators.UseVisualStyleBackColor = true;
            // 
            // tbCustNr
            // 
            this.tbCustNr.Enabled = false;
            this.tbCustNr.Location = new System.Drawing.Point(114, 10);
            this.tbCustNr.Name = "tbCustNr";
            this.tbCustNr.Size = new System.Drawing.Size(625, 22);
            this.tbCustNr.TabIndex = 56;
            // 
            // chkCreateCustomer
            // 
            this.chkCreateCustomer.AutoSize = true;
            this.chkCreateCustomer.Checked = true;
            this.chkCreateCustomer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCreateCustomer.Location = new System.Drawing.Point(197, 42);
            this.chkCreateCustomer.Name = "chkCreateCustomer";
            this.chkCreateCustomer.Size = new System.Drawing.Size(134, 18);
            this.chkCreateCustomer.TabIndex = 104;
            this.chkCreateCustomer.Text = "Skapa Kund om saknas";
            this.chkCreateCustomer.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 53;
            this.label1.Text = "Kundnr id:";
            // 
            // ddTypeOfID
            // 
            this.ddTypeOfID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddTypeOfID.FormattingEnabled = true;
            this.ddTypeOfID.Items.AddRange(new object[] {
            "/",
            "-",
            ".",
            "å",
            " ",
            "Ingen"});
            this.ddTypeOfID.Location = new System.Drawing.Point(114, 40);
            this.ddTypeOfID.Name = "ddTypeOfID";
            this.ddTypeOfID.Size = new System.Drawing.Size(75, 22);
            this.ddTypeOfID.TabIndex = 57;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 14);
            this.label4.TabIndex = 52;
            this.label4.Text = "Kundnr avskilj:";
            // 
            // btFirst
            // 
            this.btFirst.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btFirst.BackgroundImage")));
            this.btFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btFirst.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btFirst.Location = new System.Drawing.Point(747, 10);
            this.btFirst.Name = "btFirst";
            this.btFirst.Size = new System.Drawing.Size(24, 24);
            this.btFirst.TabIndex = 54;
            this.btFirst.UseVisualStyleBackColor = true;
            this.btFirst.Click += new System.EventHandler(this.btFirst_Click);
            // 
            // btPrevious
            // 
            this.btPrevious.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btPrevious.BackgroundImage")));
            this.btPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btPrevious.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btPrevious.Location = new System.Drawing.Point(778, 10);
            this.btPrevious.Name = "btPrevious";
            this.btPrevious.Size = new System.Drawing.Size(24, 24);
            this.btPrevious.TabIndex = 55;
            this.btPrevious.UseVisualStyleBackColor = true;
            this.btPrevious.Click += new System.EventHandler(this.btPrevious_Click);
            // 
            // btAddKey2List
            // 
            this.btAddKey2List.Image = Resources2.GetBitmap2();
            this.btAddKey2List.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAddKey2List.Location = new System.Drawing.Point(10, 70);
            this.btAddKey2List.Name = "btAddKey2List";
            this.btAddKey2List.Size = new System.Drawing.Size(101, 25);
            this.btAddKey2List.TabIndex = 58;
            this.btAddKey2List.Text = "Spara Nyckel";
            this.btAddKey2List.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAddKey2List.UseVisualStyleBackColor = true;
            this.btAddKey2List.Click += new System.EventHandler(this.btAddKey2List_Click);
            // 
            // lstbxKeyList
            // 
            this.lstbxKeyList.FormattingEnabled = true;
            this.lstbxKeyList.ItemHeight = 14;
            this.lstbxKeyList.Location = new System.Drawing.Point(10, 294);
            this.lstbxKeyList.Name = "lstbxKeyList";
            this.lstbxKeyList.Size = new System.Drawing.Size(139, 200);
            this.lstbxKeyList.TabIndex = 60;
            this.lstbxKeyList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstbxKeyList_MouseDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 274);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 14);
            this.label3.TabIndex = 59;
            this.label3.Text = "Sparade nycklar:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 251);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(284, 14);
            this.label2.TabIndex = 61;
            this.label2.Text = "Namnrad i excel filen som innehåller nycklar:               Nyckel";
            // 
            // lstbxKeyCol
            // 
            this.lstbxKeyCol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstbxKeyCol.FormattingEnabled = true;
            this.lstbxKeyCol.HorizontalScrollbar = true;
            this.lstbxKeyCol.Location = new System.Drawing.Point(10, 101);
            this.lstbxKeyCol.Name = "lstbxKeyCol";
            this.lstbxKeyCol.ScrollAlwaysVisible = true;
            this.lstbxKeyCol.Size = new System.Drawing.Size(791, 95);
            this.lstbxKeyCol.TabIndex = 62;
            // 
            // btRemoveKey2List
            // 
            this.btRemoveKey2List.Image = Resources2.GetBitmap1();
            this.btRemoveKey2List.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRemoveKey2List.Location = new System.Drawing.Point(222, 210);
            this.btRemoveKey2List.Name = "btRemoveKey2List";
            this.btRemoveKey2List.Size = new System.Drawing.Size(101, 25);
            this.btRemoveKey2List.TabIndex = 88;
            this.btRemoveKey2List.Text = "Ta bort Nyckel";
            this.btRemoveKey2List.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRemoveKey2List.UseVisualStyleBackColor = true;
            this.btRemoveKey2List.Click += new System.EventHandler(this.btRemoveKey2List_Click);
            // 
            // cbxCustomerKeyCol
            // 
            this.cbxCustomerKeyCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCustomerKeyCol.FormattingEnabled = true;
            this.cbxCustomerKeyCol.Location = new System.Drawing.Point(414, 40);
            this.cbxCustomerKeyCol.Name = "cbxCustomerKeyCol";
            this.cbxCustomerKeyCol.Size = new System.Drawing.Size(159, 22);
            this.cbxCustomerKeyCol.TabIndex = 72;
            this.cbxCustomerKeyCol.SelectedIndexChanged += new System.EventHandler(this.cbxCustomerKeyCol_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(366, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 14);
            this.label9.TabIndex = 73;
            this.label9.Text = "Nyckel:";
            // 
            // chkReplaceGrader
            // 
            this.chkReplaceGrader.AutoSize = true;
            this.chkReplaceGrader.Checked = true;
            this.chkReplaceGrader.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReplaceGrader.Location = new System.Drawing.Point(10, 501);
            this.chkReplaceGrader.Name = "chkReplaceGrader";
            this.chkReplaceGrader.Size = new System.Drawing.Size(135, 18);
            this.chkReplaceGrader.TabIndex = 74;
            this.chkReplaceGrader.Text = "Endast ett ordningsvärde";
            this.chkReplaceGrader.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPageMain);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(825, 588);
            this.tabControl2.TabIndex = 101;
            // 
            // FormConfirmationImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 588);
            this.Controls.Add(this.tabControl2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.FormId = "FormConfirmationImport";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormConfirmationImport";
            this.StatisticId = 24;
            this.Text = "Order Confirmation Import";
            this.Load += new System.EventHandler(this.FormConfirmationImport_Load);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPageMain.ResumeLayout(false);
            this.tabPageMain.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPageCustInfo.ResumeLayout(false);
            this.tabPageCustInfo.PerformLayout();
            this.panelCustInfo.ResumeLayout(false);
            this.panelCustInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpCustCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpCustOrderNr)).EndInit();
            this.panelCustInfoCust.ResumeLayout(false);
            this.panelCustInfoCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpConvertPostnr)).EndInit();
            this.panelCustInfoCustomerDelivery.ResumeLayout(false);
            this.panelCustInfoCustomerDelivery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpConvertDelPostnr)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpGroupOperators2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpGroupOperators1)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
