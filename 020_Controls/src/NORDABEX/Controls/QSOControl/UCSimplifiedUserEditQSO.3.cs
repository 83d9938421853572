/*
 * Builds the editor's six tab pages, placing every control and wiring the satellite checkbox,
 * start-time picker and Load handlers.
 */
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.DAL.AWARDS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Controls.QSOControl
{
    public partial class UCSimplifiedUserEditQSO : NORDABEXControlBase
    {
        /// <summary>
        /// Layout and numeric-field initialisation are deferred until every property is set, so
        /// each page lays out only once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSimplifiedUserEditQSO));
            tabPageConfirmation = new System.Windows.Forms.TabPage();
            ucConfirmation = new NORDABEX.Controls.ConfirmationControl.UCConfirmation();
            tabPageReferences = new System.Windows.Forms.TabPage();
            ucReferences = new NORDABEX.Controls.References.UCReferences();
            tabPageAdvanced = new System.Windows.Forms.TabPage();
            labelElevation = new System.Windows.Forms.Label();
            numericElevation = new System.Windows.Forms.NumericUpDown();
            labelAzimuth = new System.Windows.Forms.Label();
            numericAzimuth = new System.Windows.Forms.NumericUpDown();
            labelPropagation = new System.Windows.Forms.Label();
            comboPropagation = new UCComboBox();
            labelAntPath = new System.Windows.Forms.Label();
            comboAntPath = new UCComboBox();
            comboSatelliteName = new UCComboBox();
            labelSatelliteMode = new System.Windows.Forms.Label();
            comboSatelliteMode = new UCComboBox();
            checkSatellite = new System.Windows.Forms.CheckBox();
            labelSatelliteName = new System.Windows.Forms.Label();
            labelTxPower = new System.Windows.Forms.Label();
            numericTxPower = new System.Windows.Forms.NumericUpDown();
            labelRxPower = new System.Windows.Forms.Label();
            numericRxPower = new System.Windows.Forms.NumericUpDown();
            labelMyRig = new System.Windows.Forms.Label();
            labelMyAntenna = new System.Windows.Forms.Label();
            comboMyAntenna = new UCAutonomousCombo();
            comboMyRig = new UCAutonomousCombo();
            tabPageMyReferences = new System.Windows.Forms.TabPage();
            ucMyReferences = new NORDABEX.Controls.References.UCReferences();
            tabPageStation = new System.Windows.Forms.TabPage();
            labelAddress = new System.Windows.Forms.Label();
            textAddress = new System.Windows.Forms.TextBox();
            textCity = new System.Windows.Forms.TextBox();
            labelEmail = new System.Windows.Forms.Label();
            labelCity = new System.Windows.Forms.Label();
            textEmail = new System.Windows.Forms.TextBox();
            labelWeb = new System.Windows.Forms.Label();
            labelState = new System.Windows.Forms.Label();
            textName = new System.Windows.Forms.TextBox();
            labelName = new System.Windows.Forms.Label();
            labelAssociations = new System.Windows.Forms.Label();
            ucState = new UCState();
            labelUser1 = new System.Windows.Forms.Label();
            textUser1 = new UCText();
            labelUser2 = new System.Windows.Forms.Label();
            textUser2 = new UCText();
            labelCounty = new System.Windows.Forms.Label();
            textCounty = new UCText();
            labelLatitude = new System.Windows.Forms.Label();
            numericLatitude = new System.Windows.Forms.NumericUpDown();
            labelLongitude = new System.Windows.Forms.Label();
            numericLongitude = new System.Windows.Forms.NumericUpDown();
            ucAssociations = new UCAssociations();
            textWeb = new System.Windows.Forms.TextBox();
            tabPageQso = new System.Windows.Forms.TabPage();
            textCall = new UCTextDelayed();
            textOperatorName = new UCText();
            rstSent = new UCRST();
            rstReceived = new UCRST();
            labelRstSeparator = new System.Windows.Forms.Label();
            bandTx = new UCBand();
            labelBand = new System.Windows.Forms.Label();
            labelMode = new System.Windows.Forms.Label();
            labelTimeOff = new System.Windows.Forms.Label();
            labelTimeOn = new System.Windows.Forms.Label();
            labelComment = new System.Windows.Forms.Label();
            labelFrequency = new System.Windows.Forms.Label();
            frequencyTx = new UCFrequency();
            textNotes = new System.Windows.Forms.TextBox();
            labelRst = new System.Windows.Forms.Label();
            labelNotes = new System.Windows.Forms.Label();
            labelCountry = new System.Windows.Forms.Label();
            ucGridSquare = new UCGridSquare();
            labelGrid = new System.Windows.Forms.Label();
            frequencyRx = new UCFrequency();
            labelFrequencyRx = new System.Windows.Forms.Label();
            dateTimeOn = new System.Windows.Forms.DateTimePicker();
            dateTimeOff = new System.Windows.Forms.DateTimePicker();
            textComment = new System.Windows.Forms.TextBox();
            bandRx = new UCBand();
            labelBandRx = new System.Windows.Forms.Label();
            labelContest = new System.Windows.Forms.Label();
            comboContest = new UCComboBox();
            textExchangeSent = new System.Windows.Forms.TextBox();
            labelExchangeSent = new System.Windows.Forms.Label();
            textExchangeReceived = new System.Windows.Forms.TextBox();
            labelExchangeReceived = new System.Windows.Forms.Label();
            labelPrefix = new System.Windows.Forms.Label();
            textPrefix = new System.Windows.Forms.TextBox();
            ucMode = new UCMode();
            ucCountry = new UCCountry();
            tabControlMain = new System.Windows.Forms.TabControl();
            tabPageConfirmation.SuspendLayout();
            tabPageReferences.SuspendLayout();
            tabPageAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericElevation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericAzimuth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericTxPower).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericRxPower).BeginInit();
            tabPageMyReferences.SuspendLayout();
            tabPageStation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericLatitude).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericLongitude).BeginInit();
            tabPageQso.SuspendLayout();
            tabControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageConfirmation
            // 
            tabPageConfirmation.Controls.Add(ucConfirmation);
            tabPageConfirmation.Location = new System.Drawing.Point(4, 26);
            tabPageConfirmation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageConfirmation.Name = StringTable.Get(-1104041765);
            tabPageConfirmation.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageConfirmation.Size = new System.Drawing.Size(770, 281);
            tabPageConfirmation.TabIndex = 6;
            tabPageConfirmation.Text = StringTable.Get(-1104041806);
            tabPageConfirmation.UseVisualStyleBackColor = true;
            // 
            // ucConfirmation
            // 
            ucConfirmation.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            ucConfirmation.Location = new System.Drawing.Point(10, 6);
            ucConfirmation.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            ucConfirmation.MaximumSize = new System.Drawing.Size(771, 122);
            ucConfirmation.MinimumSize = new System.Drawing.Size(434, 122);
            ucConfirmation.Name = StringTable.Get(-1104041855);
            ucConfirmation.Size = new System.Drawing.Size(670, 122);
            ucConfirmation.TabIndex = 25;
            // 
            // tabPageReferences
            // 
            tabPageReferences.Controls.Add(ucReferences);
            tabPageReferences.Location = new System.Drawing.Point(4, 26);
            tabPageReferences.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageReferences.Name = StringTable.Get(-1104041826);
            tabPageReferences.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageReferences.Size = new System.Drawing.Size(770, 281);
            tabPageReferences.TabIndex = 3;
            tabPageReferences.Text = StringTable.Get(-1104042134);
            tabPageReferences.UseVisualStyleBackColor = true;
            // 
            // ucReferences
            // 
            ucReferences.AllowUpdate = false;
            ucReferences.Dock = System.Windows.Forms.DockStyle.Fill;
            ucReferences.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            ucReferences.Location = new System.Drawing.Point(4, 3);
            ucReferences.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            ucReferences.MaximumSize = new System.Drawing.Size(770, 190);
            ucReferences.MinimumSize = new System.Drawing.Size(476, 190);
            ucReferences.Name = StringTable.Get(-1104042119);
            ucReferences.Size = new System.Drawing.Size(762, 190);
            ucReferences.TabIndex = 26;
            // 
            // tabPageAdvanced
            // 
            tabPageAdvanced.Controls.Add(comboSatelliteMode);
            tabPageAdvanced.Controls.Add(comboMyRig);
            tabPageAdvanced.Controls.Add(comboMyAntenna);
            tabPageAdvanced.Controls.Add(labelMyAntenna);
            tabPageAdvanced.Controls.Add(labelMyRig);
            tabPageAdvanced.Controls.Add(numericRxPower);
            tabPageAdvanced.Controls.Add(labelRxPower);
            tabPageAdvanced.Controls.Add(numericTxPower);
            tabPageAdvanced.Controls.Add(labelTxPower);
            tabPageAdvanced.Controls.Add(labelSatelliteName);
            tabPageAdvanced.Controls.Add(checkSatellite);
            tabPageAdvanced.Controls.Add(comboSatelliteName);
            tabPageAdvanced.Controls.Add(comboAntPath);
            tabPageAdvanced.Controls.Add(comboPropagation);
            tabPageAdvanced.Controls.Add(labelSatelliteMode);
            tabPageAdvanced.Controls.Add(labelAntPath);
            tabPageAdvanced.Controls.Add(labelPropagation);
            tabPageAdvanced.Controls.Add(numericAzimuth);
            tabPageAdvanced.Controls.Add(labelAzimuth);
            tabPageAdvanced.Controls.Add(numericElevation);
            tabPageAdvanced.Controls.Add(labelElevation);
            tabPageAdvanced.Location = new System.Drawing.Point(4, 26);
            tabPageAdvanced.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageAdvanced.Name = StringTable.Get(-1104042154);
            tabPageAdvanced.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageAdvanced.Size = new System.Drawing.Size(770, 281);
            tabPageAdvanced.TabIndex = 4;
            tabPageAdvanced.Text = StringTable.Get(-1104042201);
            tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // labelElevation
            // 
            labelElevation.AutoSize = true;
            labelElevation.Location = new System.Drawing.Point(9, 10);
            labelElevation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelElevation.Name = StringTable.Get(-1104042192);
            labelElevation.Size = new System.Drawing.Size(107, 14);
            labelElevation.TabIndex = 19;
            labelElevation.Text = StringTable.Get(-1104042234);
            // 
            // numericElevation
            // 
            numericElevation.Location = new System.Drawing.Point(163, 6);
            numericElevation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            numericElevation.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            numericElevation.Name = StringTable.Get(-1104042210);
            numericElevation.Size = new System.Drawing.Size(72, 22);
            numericElevation.TabIndex = 26;
            // 
            // labelAzimuth
            // 
            labelAzimuth.AutoSize = true;
            labelAzimuth.Location = new System.Drawing.Point(9, 33);
            labelAzimuth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelAzimuth.Name = StringTable.Get(-1104042000);
            labelAzimuth.Size = new System.Drawing.Size(98, 14);
            labelAzimuth.TabIndex = 21;
            labelAzimuth.Text = StringTable.Get(-1104042042);
            // 
            // numericAzimuth
            // 
            numericAzimuth.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            numericAzimuth.Location = new System.Drawing.Point(163, 31);
            numericAzimuth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            numericAzimuth.Maximum = new decimal(new int[] { 359, 0, 0, 0 });
            numericAzimuth.Name = StringTable.Get(-1104042020);
            numericAzimuth.Size = new System.Drawing.Size(72, 22);
            numericAzimuth.TabIndex = 27;
            // 
            // labelPropagation
            // 
            labelPropagation.AutoSize = true;
            labelPropagation.Location = new System.Drawing.Point(9, 59);
            labelPropagation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelPropagation.Name = StringTable.Get(-1104042060);
            labelPropagation.Size = new System.Drawing.Size(83, 14);
            labelPropagation.TabIndex = 24;
            labelPropagation.Text = StringTable.Get(-1104042054);
            // 
            // comboPropagation
            // 
            comboPropagation.AllowBlank = false;
            comboPropagation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboPropagation.FormattingEnabled = true;
            comboPropagation.Location = new System.Drawing.Point(163, 56);
            comboPropagation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            comboPropagation.Name = StringTable.Get(-1104042091);
            comboPropagation.Size = new System.Drawing.Size(163, 22);
            comboPropagation.TabIndex = 28;
            comboPropagation.Watermark = string.Empty;
            // 
            // labelAntPath
            // 
            labelAntPath.AutoSize = true;
            labelAntPath.Location = new System.Drawing.Point(9, 84);
            labelAntPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelAntPath.Name = StringTable.Get(-1104042398);
            labelAntPath.Size = new System.Drawing.Size(72, 14);
            labelAntPath.TabIndex = 28;
            labelAntPath.Text = StringTable.Get(-1104042384);
            // 
            // comboAntPath
            // 
            comboAntPath.AllowBlank = false;
            comboAntPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboAntPath.FormattingEnabled = true;
            comboAntPath.Location = new System.Drawing.Point(163, 81);
            comboAntPath.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            comboAntPath.Name = StringTable.Get(-1104042430);
            comboAntPath.Size = new System.Drawing.Size(163, 22);
            comboAntPath.Sorted = true;
            comboAntPath.TabIndex = 29;
            comboAntPath.Watermark = string.Empty;
            // 
            // comboSatelliteName
            // 
            comboSatelliteName.AllowBlank = false;
            comboSatelliteName.BackColor = System.Drawing.SystemColors.ControlLight;
            comboSatelliteName.FormattingEnabled = true;
            comboSatelliteName.Location = new System.Drawing.Point(163, 132);
            comboSatelliteName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            comboSatelliteName.Name = StringTable.Get(-1104042401);
            comboSatelliteName.Size = new System.Drawing.Size(243, 22);
            comboSatelliteName.TabIndex = 31;
            comboSatelliteName.Visible = false;
            comboSatelliteName.Watermark = string.Empty;
            // 
            // labelSatelliteMode
            // 
            labelSatelliteMode.AutoSize = true;
            labelSatelliteMode.Location = new System.Drawing.Point(9, 160);
            labelSatelliteMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelSatelliteMode.Name = StringTable.Get(-1104042454);
            labelSatelliteMode.Size = new System.Drawing.Size(84, 14);
            labelSatelliteMode.TabIndex = 35;
            labelSatelliteMode.Text = StringTable.Get(-1104042495);
            labelSatelliteMode.Visible = false;
            // 
            // comboSatelliteMode
            // 
            comboSatelliteMode.AllowBlank = true;
            comboSatelliteMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboSatelliteMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboSatelliteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboSatelliteMode.FormattingEnabled = true;
            comboSatelliteMode.Location = new System.Drawing.Point(163, 157);
            comboSatelliteMode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            comboSatelliteMode.Name = StringTable.Get(-1104042466);
            comboSatelliteMode.Size = new System.Drawing.Size(243, 22);
            comboSatelliteMode.TabIndex = 32;
            comboSatelliteMode.Visible = false;
            comboSatelliteMode.Watermark = string.Empty;
            // 
            // checkSatellite
            // 
            checkSatellite.AutoSize = true;
            checkSatellite.Location = new System.Drawing.Point(12, 110);
            checkSatellite.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            checkSatellite.Name = StringTable.Get(-1104042251);
            checkSatellite.Size = new System.Drawing.Size(124, 18);
            checkSatellite.TabIndex = 30;
            checkSatellite.Text = StringTable.Get(-1104042301);
            checkSatellite.UseVisualStyleBackColor = true;
            checkSatellite.CheckedChanged += new System.EventHandler(checkSatellite_CheckedChanged);
            // 
            // labelSatelliteName
            // 
            labelSatelliteName.AutoSize = true;
            labelSatelliteName.Location = new System.Drawing.Point(9, 135);
            labelSatelliteName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelSatelliteName.Name = StringTable.Get(-1104042280);
            labelSatelliteName.Size = new System.Drawing.Size(50, 14);
            labelSatelliteName.TabIndex = 39;
            labelSatelliteName.Text = StringTable.Get(-1104041892);
            labelSatelliteName.Visible = false;
            // 
            // labelTxPower
            // 
            labelTxPower.AutoSize = true;
            labelTxPower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelTxPower.Location = new System.Drawing.Point(332, 10);
            labelTxPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelTxPower.Name = StringTable.Get(-1104042325);
            labelTxPower.Size = new System.Drawing.Size(60, 14);
            labelTxPower.TabIndex = 54;
            labelTxPower.Text = StringTable.Get(-1104042311);
            // 
            // numericTxPower
            // 
            numericTxPower.DecimalPlaces = 3;
            numericTxPower.Location = new System.Drawing.Point(408, 8);
            numericTxPower.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            numericTxPower.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            numericTxPower.Name = StringTable.Get(-1104042360);
            numericTxPower.Size = new System.Drawing.Size(92, 22);
            numericTxPower.TabIndex = 33;
            numericTxPower.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelRxPower
            // 
            labelRxPower.AutoSize = true;
            labelRxPower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelRxPower.Location = new System.Drawing.Point(332, 33);
            labelRxPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelRxPower.Name = StringTable.Get(-1104042343);
            labelRxPower.Size = new System.Drawing.Size(59, 14);
            labelRxPower.TabIndex = 56;
            labelRxPower.Text = StringTable.Get(-1104042641);
            // 
            // numericRxPower
            // 
            numericRxPower.DecimalPlaces = 3;
            numericRxPower.Location = new System.Drawing.Point(408, 31);
            numericRxPower.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            numericRxPower.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            numericRxPower.Name = StringTable.Get(-1104042626);
            numericRxPower.Size = new System.Drawing.Size(92, 22);
            numericRxPower.TabIndex = 34;
            numericRxPower.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelMyRig
            // 
            labelMyRig.AutoSize = true;
            labelMyRig.Location = new System.Drawing.Point(332, 59);
            labelMyRig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelMyRig.Name = StringTable.Get(-1104026661);
            labelMyRig.Size = new System.Drawing.Size(73, 14);
            labelMyRig.TabIndex = 69;
            labelMyRig.Text = StringTable.Get(-1104042673);
            // 
            // labelMyAntenna
            // 
            labelMyAntenna.AutoSize = true;
            labelMyAntenna.Location = new System.Drawing.Point(332, 84);
            labelMyAntenna.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelMyAntenna.Name = StringTable.Get(-1104042664);
            labelMyAntenna.Size = new System.Drawing.Size(55, 14);
            labelMyAntenna.TabIndex = 70;
            labelMyAntenna.Text = StringTable.Get(-1104042706);
            // 
            // comboMyAntenna
            // 
            comboMyAntenna.FileName = string.Empty;
            comboMyAntenna.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            comboMyAntenna.Location = new System.Drawing.Point(408, 78);
            comboMyAntenna.Margin = new System.Windows.Forms.Padding(0);
            comboMyAntenna.Name = StringTable.Get(-1104042691);
            comboMyAntenna.Size = new System.Drawing.Size(219, 27);
            comboMyAntenna.TabIndex = 71;
            comboMyAntenna.Value = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.Get(-1104042737));
            // 
            // comboMyRig
            // 
            comboMyRig.FileName = string.Empty;
            comboMyRig.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            comboMyRig.Location = new System.Drawing.Point(408, 53);
            comboMyRig.Margin = new System.Windows.Forms.Padding(0);
            comboMyRig.Name = StringTable.Get(-1104042521);
            comboMyRig.Size = new System.Drawing.Size(219, 27);
            comboMyRig.TabIndex = 72;
            comboMyRig.Value = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.Get(-1104042509));
            // 
            // tabPageMyReferences
            // 
            tabPageMyReferences.Controls.Add(ucMyReferences);
            tabPageMyReferences.Location = new System.Drawing.Point(4, 26);
            tabPageMyReferences.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageMyReferences.Name = StringTable.Get(-1104042539);
            tabPageMyReferences.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageMyReferences.Size = new System.Drawing.Size(770, 281);
            tabPageMyReferences.TabIndex = 2;
            tabPageMyReferences.Text = StringTable.Get(-1104042587);
            tabPageMyReferences.UseVisualStyleBackColor = true;
            // 
            // ucMyReferences
            // 
            ucMyReferences.AllowUpdate = false;
            ucMyReferences.Dock = System.Windows.Forms.DockStyle.Fill;
            ucMyReferences.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            ucMyReferences.Location = new System.Drawing.Point(4, 3);
            ucMyReferences.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            ucMyReferences.MaximumSize = new System.Drawing.Size(770, 190);
            ucMyReferences.MinimumSize = new System.Drawing.Size(770, 190);
            ucMyReferences.Name = StringTable.Get(-1104042569);
            ucMyReferences.Size = new System.Drawing.Size(770, 190);
            ucMyReferences.TabIndex = 25;
            // 
            // tabPageStation
            // 
            tabPageStation.Controls.Add(textWeb);
            tabPageStation.Controls.Add(textCounty);
            tabPageStation.Controls.Add(textUser2);
            tabPageStation.Controls.Add(textUser1);
            tabPageStation.Controls.Add(ucState);
            tabPageStation.Controls.Add(textName);
            tabPageStation.Controls.Add(textEmail);
            tabPageStation.Controls.Add(textCity);
            tabPageStation.Controls.Add(textAddress);
            tabPageStation.Controls.Add(ucAssociations);
            tabPageStation.Controls.Add(numericLongitude);
            tabPageStation.Controls.Add(labelLongitude);
            tabPageStation.Controls.Add(numericLatitude);
            tabPageStation.Controls.Add(labelLatitude);
            tabPageStation.Controls.Add(labelCounty);
            tabPageStation.Controls.Add(labelUser2);
            tabPageStation.Controls.Add(labelUser1);
            tabPageStation.Controls.Add(labelAssociations);
            tabPageStation.Controls.Add(labelName);
            tabPageStation.Controls.Add(labelState);
            tabPageStation.Controls.Add(labelWeb);
            tabPageStation.Controls.Add(labelCity);
            tabPageStation.Controls.Add(labelEmail);
            tabPageStation.Controls.Add(labelAddress);
            tabPageStation.Location = new System.Drawing.Point(4, 26);
            tabPageStation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageStation.Name = StringTable.Get(-1104042611);
            tabPageStation.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageStation.Size = new System.Drawing.Size(770, 281);
            tabPageStation.TabIndex = 1;
            tabPageStation.Text = StringTable.Get(-1104042605);
            tabPageStation.UseVisualStyleBackColor = true;
            // 
            // labelAddress
            // 
            labelAddress.AutoSize = true;
            labelAddress.Location = new System.Drawing.Point(7, 84);
            labelAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelAddress.Name = StringTable.Get(-1104042901);
            labelAddress.Size = new System.Drawing.Size(50, 14);
            labelAddress.TabIndex = 20;
            labelAddress.Text = StringTable.Get(-1104042887);
            // 
            // textAddress
            // 
            textAddress.Location = new System.Drawing.Point(83, 81);
            textAddress.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textAddress.Multiline = true;
            textAddress.Name = StringTable.Get(-1104042929);
            textAddress.Size = new System.Drawing.Size(199, 65);
            textAddress.TabIndex = 21;
            // 
            // textCity
            // 
            textCity.Location = new System.Drawing.Point(83, 56);
            textCity.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textCity.Name = StringTable.Get(-1104042913);
            textCity.Size = new System.Drawing.Size(199, 22);
            textCity.TabIndex = 20;
            // 
            // labelEmail
            // 
            labelEmail.AutoSize = true;
            labelEmail.Location = new System.Drawing.Point(7, 152);
            labelEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelEmail.Name = StringTable.Get(-1104042973);
            labelEmail.Size = new System.Drawing.Size(54, 14);
            labelEmail.TabIndex = 22;
            labelEmail.Text = StringTable.Get(-1104042959);
            // 
            // labelCity
            // 
            labelCity.AutoSize = true;
            labelCity.Location = new System.Drawing.Point(7, 59);
            labelCity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelCity.Name = StringTable.Get(-1104043001);
            labelCity.Size = new System.Drawing.Size(32, 14);
            labelCity.TabIndex = 16;
            labelCity.Text = StringTable.Get(-1104042987);
            // 
            // textEmail
            // 
            textEmail.BackColor = System.Drawing.Color.BlanchedAlmond;
            textEmail.Location = new System.Drawing.Point(83, 149);
            textEmail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textEmail.Name = StringTable.Get(-1104042977);
            textEmail.Size = new System.Drawing.Size(291, 22);
            textEmail.TabIndex = 22;
            // 
            // labelWeb
            // 
            labelWeb.AutoSize = true;
            labelWeb.Location = new System.Drawing.Point(7, 177);
            labelWeb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelWeb.Name = StringTable.Get(-1104042774);
            labelWeb.Size = new System.Drawing.Size(49, 14);
            labelWeb.TabIndex = 23;
            labelWeb.Text = StringTable.Get(-1104042760);
            // 
            // labelState
            // 
            labelState.AutoSize = true;
            labelState.Location = new System.Drawing.Point(7, 35);
            labelState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelState.Name = StringTable.Get(-1104042802);
            labelState.Size = new System.Drawing.Size(37, 14);
            labelState.TabIndex = 13;
            labelState.Text = StringTable.Get(-1104049694);
            // 
            // textName
            // 
            textName.Location = new System.Drawing.Point(83, 6);
            textName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textName.Name = StringTable.Get(-1104042788);
            textName.Size = new System.Drawing.Size(199, 22);
            textName.TabIndex = 18;
            // 
            // labelName
            // 
            labelName.AutoSize = true;
            labelName.Location = new System.Drawing.Point(7, 13);
            labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelName.Name = StringTable.Get(-1104035313);
            labelName.Size = new System.Drawing.Size(46, 14);
            labelName.TabIndex = 11;
            labelName.Text = StringTable.Get(-1104042845);
            // 
            // labelAssociations
            // 
            labelAssociations.AutoSize = true;
            labelAssociations.Location = new System.Drawing.Point(7, 204);
            labelAssociations.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelAssociations.Name = StringTable.Get(-1104042832);
            labelAssociations.Size = new System.Drawing.Size(137, 14);
            labelAssociations.TabIndex = 25;
            labelAssociations.Text = StringTable.Get(-1104042874);
            // 
            // ucState
            // 
            ucState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ucState.Dxcc = 0;
            ucState.FormattingEnabled = true;
            ucState.Location = new System.Drawing.Point(83, 31);
            ucState.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucState.Name = StringTable.Get(-1104043163);
            ucState.Size = new System.Drawing.Size(199, 22);
            ucState.TabIndex = 26;
            ucState.ValidOnly = false;
            ucState.Watermark = string.Empty;
            // 
            // labelUser1
            // 
            labelUser1.AutoSize = true;
            labelUser1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUser1.Location = new System.Drawing.Point(7, 230);
            labelUser1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelUser1.Name = StringTable.Get(-1104043157);
            labelUser1.Size = new System.Drawing.Size(23, 14);
            labelUser1.TabIndex = 77;
            labelUser1.Text = StringTable.Get(-1104043143);
            // 
            // textUser1
            // 
            textUser1.AllowedCharacters = string.Empty;
            textUser1.BackColor = System.Drawing.SystemColors.Window;
            textUser1.ForeColor = System.Drawing.SystemColors.WindowText;
            textUser1.Location = new System.Drawing.Point(83, 227);
            textUser1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textUser1.Name = StringTable.Get(-1104043197);
            textUser1.Required = false;
            textUser1.Size = new System.Drawing.Size(354, 22);
            textUser1.TabIndex = 75;
            textUser1.Watermark = StringTable.Get(-1104043177);
            // 
            // labelUser2
            // 
            labelUser2.AutoSize = true;
            labelUser2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelUser2.Location = new System.Drawing.Point(7, 255);
            labelUser2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelUser2.Name = StringTable.Get(-1104043211);
            labelUser2.Size = new System.Drawing.Size(49, 14);
            labelUser2.TabIndex = 78;
            labelUser2.Text = StringTable.Get(-1104043205);
            // 
            // textUser2
            // 
            textUser2.AllowedCharacters = string.Empty;
            textUser2.BackColor = System.Drawing.SystemColors.Window;
            textUser2.ForeColor = System.Drawing.SystemColors.WindowText;
            textUser2.Location = new System.Drawing.Point(83, 252);
            textUser2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textUser2.Name = StringTable.Get(-1104043254);
            textUser2.Required = false;
            textUser2.Size = new System.Drawing.Size(354, 22);
            textUser2.TabIndex = 76;
            textUser2.Watermark = StringTable.Get(-1104043238);
            // 
            // labelCounty
            // 
            labelCounty.AutoSize = true;
            labelCounty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            labelCounty.Location = new System.Drawing.Point(290, 9);
            labelCounty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelCounty.Name = StringTable.Get(-1104043010);
            labelCounty.Size = new System.Drawing.Size(83, 14);
            labelCounty.TabIndex = 80;
            labelCounty.Text = StringTable.Get(-1104043060);
            // 
            // textCounty
            // 
            textCounty.AllowedCharacters = string.Empty;
            textCounty.BackColor = System.Drawing.SystemColors.Window;
            textCounty.ForeColor = System.Drawing.SystemColors.WindowText;
            textCounty.Location = new System.Drawing.Point(394, 6);
            textCounty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textCounty.Name = StringTable.Get(-1104043047);
            textCounty.Required = false;
            textCounty.Size = new System.Drawing.Size(229, 22);
            textCounty.TabIndex = 79;
            textCounty.Watermark = StringTable.Get(-1104043060);
            // 
            // labelLatitude
            // 
            labelLatitude.AutoSize = true;
            labelLatitude.Location = new System.Drawing.Point(290, 33);
            labelLatitude.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelLatitude.Name = StringTable.Get(-1104043082);
            labelLatitude.Size = new System.Drawing.Size(24, 14);
            labelLatitude.TabIndex = 81;
            labelLatitude.Text = StringTable.Get(-1104043132);
            // 
            // numericLatitude
            // 
            numericLatitude.DecimalPlaces = 5;
            numericLatitude.Location = new System.Drawing.Point(394, 31);
            numericLatitude.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            numericLatitude.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            numericLatitude.Minimum = new decimal(new int[] { 180, 0, 0, int.MinValue });
            numericLatitude.Name = StringTable.Get(-1104043122);
            numericLatitude.Size = new System.Drawing.Size(140, 22);
            numericLatitude.TabIndex = 82;
            // 
            // labelLongitude
            // 
            labelLongitude.AutoSize = true;
            labelLongitude.Location = new System.Drawing.Point(290, 58);
            labelLongitude.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelLongitude.Name = StringTable.Get(-1104043117);
            labelLongitude.Size = new System.Drawing.Size(27, 14);
            labelLongitude.TabIndex = 83;
            labelLongitude.Text = StringTable.Get(-1104043423);
            // 
            // numericLongitude
            // 
            numericLongitude.DecimalPlaces = 5;
            numericLongitude.Location = new System.Drawing.Point(394, 56);
            numericLongitude.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            numericLongitude.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            numericLongitude.Minimum = new decimal(new int[] { 180, 0, 0, int.MinValue });
            numericLongitude.Name = StringTable.Get(-1104043413);
            numericLongitude.Size = new System.Drawing.Size(140, 22);
            numericLongitude.TabIndex = 84;
            // 
            // ucAssociations
            // 
            ucAssociations.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            ucAssociations.Location = new System.Drawing.Point(153, 197);
            ucAssociations.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            ucAssociations.Name = StringTable.Get(-1104043400);
            ucAssociations.Size = new System.Drawing.Size(397, 29);
            ucAssociations.TabIndex = 24;
            ucAssociations.Value = (System.Collections.Generic.Dictionary<string, string>)resources.GetObject(StringTable.Get(-1104043428));
            // 
            // textWeb
            // 
            textWeb.BackColor = System.Drawing.SystemColors.Window;
            textWeb.Location = new System.Drawing.Point(83, 174);
            textWeb.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textWeb.Name = StringTable.Get(-1104043458);
            textWeb.Size = new System.Drawing.Size(291, 22);
            textWeb.TabIndex = 23;
            // 
            // tabPageQso
            // 
            tabPageQso.BackColor = System.Drawing.Color.Transparent;
            tabPageQso.Controls.Add(ucCountry);
            tabPageQso.Controls.Add(textPrefix);
            tabPageQso.Controls.Add(textExchangeReceived);
            tabPageQso.Controls.Add(textExchangeSent);
            tabPageQso.Controls.Add(comboContest);
            tabPageQso.Controls.Add(textComment);
            tabPageQso.Controls.Add(ucGridSquare);
            tabPageQso.Controls.Add(textNotes);
            tabPageQso.Controls.Add(textOperatorName);
            tabPageQso.Controls.Add(textCall);
            tabPageQso.Controls.Add(ucMode);
            tabPageQso.Controls.Add(labelPrefix);
            tabPageQso.Controls.Add(labelExchangeReceived);
            tabPageQso.Controls.Add(labelExchangeSent);
            tabPageQso.Controls.Add(labelContest);
            tabPageQso.Controls.Add(labelBandRx);
            tabPageQso.Controls.Add(bandRx);
            tabPageQso.Controls.Add(dateTimeOff);
            tabPageQso.Controls.Add(dateTimeOn);
            tabPageQso.Controls.Add(labelFrequencyRx);
            tabPageQso.Controls.Add(frequencyRx);
            tabPageQso.Controls.Add(labelGrid);
            tabPageQso.Controls.Add(labelCountry);
            tabPageQso.Controls.Add(labelNotes);
            tabPageQso.Controls.Add(labelRst);
            tabPageQso.Controls.Add(frequencyTx);
            tabPageQso.Controls.Add(labelFrequency);
            tabPageQso.Controls.Add(labelComment);
            tabPageQso.Controls.Add(labelTimeOn);
            tabPageQso.Controls.Add(labelTimeOff);
            tabPageQso.Controls.Add(labelMode);
            tabPageQso.Controls.Add(labelBand);
            tabPageQso.Controls.Add(bandTx);
            tabPageQso.Controls.Add(labelRstSeparator);
            tabPageQso.Controls.Add(rstReceived);
            tabPageQso.Controls.Add(rstSent);
            tabPageQso.ForeColor = System.Drawing.Color.Maroon;
            tabPageQso.Location = new System.Drawing.Point(4, 26);
            tabPageQso.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageQso.Name = StringTable.Get(-1104043507);
            tabPageQso.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabPageQso.Size = new System.Drawing.Size(770, 281);
            tabPageQso.TabIndex = 0;
            tabPageQso.Text = StringTable.Get(-1104043490);
            // 
            // textCall
            // 
            textCall.AllowedCharacters = StringTable.Get(-1104043283);
            textCall.BackColor = System.Drawing.SystemColors.Window;
            textCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textCall.DelayedTextChangedTimeout = 1000;
            textCall.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textCall.ForeColor = System.Drawing.SystemColors.WindowText;
            textCall.Location = new System.Drawing.Point(10, 6);
            textCall.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textCall.Name = StringTable.Get(-1104043311);
            textCall.Required = false;
            textCall.Size = new System.Drawing.Size(161, 23);
            textCall.TabIndex = 1;
            textCall.Watermark = StringTable.Get(-1104043358);
            // 
            // textOperatorName
            // 
            textOperatorName.AllowedCharacters = string.Empty;
            textOperatorName.BackColor = System.Drawing.SystemColors.Window;
            textOperatorName.ForeColor = System.Drawing.SystemColors.ControlText;
            textOperatorName.Location = new System.Drawing.Point(10, 34);
            textOperatorName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textOperatorName.Name = StringTable.Get(-1104034147);
            textOperatorName.Required = false;
            textOperatorName.Size = new System.Drawing.Size(264, 22);
            textOperatorName.TabIndex = 8;
            textOperatorName.Watermark = StringTable.Get(-1104043343);
            // 
            // rstSent
            // 
            rstSent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            rstSent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            rstSent.DropDownWidth = 160;
            rstSent.FormattingEnabled = true;
            rstSent.Location = new System.Drawing.Point(199, 5);
            rstSent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            rstSent.Name = StringTable.Get(-1104043379);
            rstSent.Size = new System.Drawing.Size(70, 22);
            rstSent.TabIndex = 2;
            rstSent.Value = string.Empty;
            // 
            // rstReceived
            // 
            rstReceived.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            rstReceived.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            rstReceived.DropDownWidth = 160;
            rstReceived.FormattingEnabled = true;
            rstReceived.Location = new System.Drawing.Point(292, 5);
            rstReceived.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            rstReceived.Name = StringTable.Get(-1104043363);
            rstReceived.Size = new System.Drawing.Size(70, 22);
            rstReceived.TabIndex = 3;
            rstReceived.Value = string.Empty;
            // 
            // labelRstSeparator
            // 
            labelRstSeparator.AutoSize = true;
            labelRstSeparator.ForeColor = System.Drawing.SystemColors.ControlText;
            labelRstSeparator.Location = new System.Drawing.Point(270, 10);
            labelRstSeparator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelRstSeparator.Name = StringTable.Get(-1104026936);
            labelRstSeparator.Size = new System.Drawing.Size(14, 14);
            labelRstSeparator.TabIndex = 43;
            labelRstSeparator.Text = StringTable.Get(-1104043671);
            // 
            // bandTx
            // 
            bandTx.AllowBlankBand = true;
            bandTx.AllowLock = true;
            bandTx.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            bandTx.FullBandList = true;
            bandTx.Location = new System.Drawing.Point(63, 59);
            bandTx.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            bandTx.MaximumSize = new System.Drawing.Size(408, 26);
            bandTx.MinimumSize = new System.Drawing.Size(68, 26);
            bandTx.Name = StringTable.Get(-1104043663);
            bandTx.Ro = false;
            bandTx.Size = new System.Drawing.Size(108, 26);
            bandTx.TabIndex = 9;
            // 
            // labelBand
            // 
            labelBand.AutoSize = true;
            labelBand.ForeColor = System.Drawing.SystemColors.ControlText;
            labelBand.Location = new System.Drawing.Point(7, 63);
            labelBand.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelBand.Name = StringTable.Get(-1104031132);
            labelBand.Size = new System.Drawing.Size(34, 14);
            labelBand.TabIndex = 47;
            labelBand.Text = StringTable.Get(-1104049802);
            // 
            // labelMode
            // 
            labelMode.AutoSize = true;
            labelMode.ForeColor = System.Drawing.SystemColors.ControlText;
            labelMode.Location = new System.Drawing.Point(7, 112);
            labelMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelMode.Name = StringTable.Get(-1104031159);
            labelMode.Size = new System.Drawing.Size(37, 14);
            labelMode.TabIndex = 50;
            labelMode.Text = StringTable.Get(-1104049844);
            // 
            // labelTimeOff
            // 
            labelTimeOff.AutoSize = true;
            labelTimeOff.ForeColor = System.Drawing.SystemColors.ControlText;
            labelTimeOff.Location = new System.Drawing.Point(370, 40);
            labelTimeOff.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelTimeOff.Name = StringTable.Get(-1104031007);
            labelTimeOff.Size = new System.Drawing.Size(57, 14);
            labelTimeOff.TabIndex = 56;
            labelTimeOff.Text = StringTable.Get(-1104043712);
            // 
            // labelTimeOn
            // 
            labelTimeOn.AutoSize = true;
            labelTimeOn.ForeColor = System.Drawing.SystemColors.ControlText;
            labelTimeOn.Location = new System.Drawing.Point(370, 10);
            labelTimeOn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelTimeOn.Name = StringTable.Get(-1104034409);
            labelTimeOn.Size = new System.Drawing.Size(63, 14);
            labelTimeOn.TabIndex = 57;
            labelTimeOn.Text = StringTable.Get(-1104043690);
            // 
            // labelComment
            // 
            labelComment.AutoSize = true;
            labelComment.ForeColor = System.Drawing.SystemColors.ControlText;
            labelComment.Location = new System.Drawing.Point(256, 87);
            labelComment.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelComment.Name = StringTable.Get(-1104031379);
            labelComment.Size = new System.Drawing.Size(60, 14);
            labelComment.TabIndex = 62;
            labelComment.Text = StringTable.Get(-1104043738);
            // 
            // labelFrequency
            // 
            labelFrequency.AutoSize = true;
            labelFrequency.ForeColor = System.Drawing.SystemColors.ControlText;
            labelFrequency.Location = new System.Drawing.Point(7, 197);
            labelFrequency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelFrequency.Name = StringTable.Get(-1104035273);
            labelFrequency.Size = new System.Drawing.Size(31, 14);
            labelFrequency.TabIndex = 54;
            labelFrequency.Text = StringTable.Get(-1104049799);
            // 
            // frequencyTx
            // 
            frequencyTx.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            frequencyTx.LabelForeColor = System.Drawing.Color.Black;
            frequencyTx.Location = new System.Drawing.Point(63, 181);
            frequencyTx.Margin = new System.Windows.Forms.Padding(0);
            frequencyTx.Name = StringTable.Get(-1104043724);
            frequencyTx.Ro = false;
            frequencyTx.Size = new System.Drawing.Size(163, 37);
            frequencyTx.TabIndex = 13;
            frequencyTx.Value = new decimal(new int[] { 0, 0, 0, 196608 });
            // 
            // textNotes
            // 
            textNotes.Location = new System.Drawing.Point(321, 109);
            textNotes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textNotes.Multiline = true;
            textNotes.Name = StringTable.Get(-1104043770);
            textNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            textNotes.Size = new System.Drawing.Size(275, 84);
            textNotes.TabIndex = 17;
            // 
            // labelRst
            // 
            labelRst.AutoSize = true;
            labelRst.ForeColor = System.Drawing.SystemColors.ControlText;
            labelRst.Location = new System.Drawing.Point(177, 10);
            labelRst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelRst.Name = StringTable.Get(-1104034126);
            labelRst.Size = new System.Drawing.Size(14, 14);
            labelRst.TabIndex = 63;
            labelRst.Text = StringTable.Get(-1104043765);
            // 
            // labelNotes
            // 
            labelNotes.AutoSize = true;
            labelNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            labelNotes.Location = new System.Drawing.Point(256, 112);
            labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelNotes.Name = StringTable.Get(-1104043757);
            labelNotes.Size = new System.Drawing.Size(34, 14);
            labelNotes.TabIndex = 64;
            labelNotes.Text = StringTable.Get(-1104043551);
            // 
            // labelCountry
            // 
            labelCountry.AutoSize = true;
            labelCountry.ForeColor = System.Drawing.Color.Black;
            labelCountry.Location = new System.Drawing.Point(7, 137);
            labelCountry.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelCountry.Name = StringTable.Get(-1104034881);
            labelCountry.Size = new System.Drawing.Size(50, 14);
            labelCountry.TabIndex = 65;
            labelCountry.Text = StringTable.Get(-1104043532);
            // 
            // ucGridSquare
            // 
            ucGridSquare.BackColor = System.Drawing.SystemColors.Window;
            ucGridSquare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            ucGridSquare.ForeColor = System.Drawing.SystemColors.WindowText;
            ucGridSquare.Location = new System.Drawing.Point(321, 60);
            ucGridSquare.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucGridSquare.MaxLength = 12;
            ucGridSquare.Name = StringTable.Get(-1104045777);
            ucGridSquare.Required = false;
            ucGridSquare.Ro = false;
            ucGridSquare.Size = new System.Drawing.Size(101, 22);
            ucGridSquare.TabIndex = 15;
            ucGridSquare.Watermark = string.Empty;
            // 
            // labelGrid
            // 
            labelGrid.AutoSize = true;
            labelGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            labelGrid.Location = new System.Drawing.Point(256, 63);
            labelGrid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelGrid.Name = StringTable.Get(-1104031071);
            labelGrid.Size = new System.Drawing.Size(28, 14);
            labelGrid.TabIndex = 66;
            labelGrid.Text = StringTable.Get(-1104043526);
            // 
            // frequencyRx
            // 
            frequencyRx.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            frequencyRx.LabelForeColor = System.Drawing.Color.Black;
            frequencyRx.Location = new System.Drawing.Point(63, 219);
            frequencyRx.Margin = new System.Windows.Forms.Padding(0);
            frequencyRx.Name = StringTable.Get(-1104043571);
            frequencyRx.Ro = false;
            frequencyRx.Size = new System.Drawing.Size(163, 37);
            frequencyRx.TabIndex = 14;
            frequencyRx.TabStop = false;
            frequencyRx.Value = new decimal(new int[] { 0, 0, 0, 196608 });
            // 
            // labelFrequencyRx
            // 
            labelFrequencyRx.AutoSize = true;
            labelFrequencyRx.ForeColor = System.Drawing.SystemColors.ControlText;
            labelFrequencyRx.Location = new System.Drawing.Point(7, 235);
            labelFrequencyRx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelFrequencyRx.Name = StringTable.Get(-1104043559);
            labelFrequencyRx.Size = new System.Drawing.Size(49, 14);
            labelFrequencyRx.TabIndex = 67;
            labelFrequencyRx.Text = StringTable.Get(-1104043601);
            // 
            // dateTimeOn
            // 
            dateTimeOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimeOn.Location = new System.Drawing.Point(454, 5);
            dateTimeOn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dateTimeOn.Name = StringTable.Get(-1104043587);
            dateTimeOn.Size = new System.Drawing.Size(169, 22);
            dateTimeOn.TabIndex = 5;
            dateTimeOn.ValueChanged += new System.EventHandler(dateTimeOn_ValueChanged);
            // 
            // dateTimeOff
            // 
            dateTimeOff.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimeOff.Location = new System.Drawing.Point(454, 34);
            dateTimeOff.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dateTimeOff.Name = StringTable.Get(-1104043634);
            dateTimeOff.ShowCheckBox = true;
            dateTimeOff.Size = new System.Drawing.Size(169, 22);
            dateTimeOff.TabIndex = 7;
            // 
            // textComment
            // 
            textComment.Location = new System.Drawing.Point(321, 84);
            textComment.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textComment.Name = StringTable.Get(-1104043622);
            textComment.Size = new System.Drawing.Size(275, 22);
            textComment.TabIndex = 16;
            // 
            // bandRx
            // 
            bandRx.AllowBlankBand = true;
            bandRx.AllowLock = true;
            bandRx.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            bandRx.FullBandList = true;
            bandRx.Location = new System.Drawing.Point(63, 84);
            bandRx.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            bandRx.MaximumSize = new System.Drawing.Size(408, 26);
            bandRx.MinimumSize = new System.Drawing.Size(68, 26);
            bandRx.Name = StringTable.Get(-1104043926);
            bandRx.Ro = false;
            bandRx.Size = new System.Drawing.Size(108, 26);
            bandRx.TabIndex = 10;
            // 
            // labelBandRx
            // 
            labelBandRx.AutoSize = true;
            labelBandRx.ForeColor = System.Drawing.SystemColors.ControlText;
            labelBandRx.Location = new System.Drawing.Point(7, 87);
            labelBandRx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelBandRx.Name = StringTable.Get(-1104043911);
            labelBandRx.Size = new System.Drawing.Size(52, 14);
            labelBandRx.TabIndex = 73;
            labelBandRx.Text = StringTable.Get(-1104043953);
            // 
            // labelContest
            // 
            labelContest.AutoSize = true;
            labelContest.ForeColor = System.Drawing.Color.Maroon;
            labelContest.Location = new System.Drawing.Point(256, 197);
            labelContest.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelContest.Name = StringTable.Get(-1104026899);
            labelContest.Size = new System.Drawing.Size(50, 14);
            labelContest.TabIndex = 116;
            labelContest.Text = StringTable.Get(-1104026886);
            // 
            // comboContest
            // 
            comboContest.AllowBlank = false;
            comboContest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboContest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboContest.FormattingEnabled = true;
            comboContest.Location = new System.Drawing.Point(321, 196);
            comboContest.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            comboContest.Name = StringTable.Get(-1104026874);
            comboContest.Size = new System.Drawing.Size(275, 22);
            comboContest.TabIndex = 117;
            comboContest.Watermark = string.Empty;
            // 
            // textExchangeSent
            // 
            textExchangeSent.BackColor = System.Drawing.SystemColors.Window;
            textExchangeSent.Location = new System.Drawing.Point(321, 221);
            textExchangeSent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textExchangeSent.Name = StringTable.Get(-1104043939);
            textExchangeSent.Size = new System.Drawing.Size(101, 22);
            textExchangeSent.TabIndex = 118;
            // 
            // labelExchangeSent
            // 
            labelExchangeSent.AutoSize = true;
            labelExchangeSent.ForeColor = System.Drawing.Color.Maroon;
            labelExchangeSent.Location = new System.Drawing.Point(256, 224);
            labelExchangeSent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelExchangeSent.Name = StringTable.Get(-1104026857);
            labelExchangeSent.Size = new System.Drawing.Size(33, 14);
            labelExchangeSent.TabIndex = 119;
            labelExchangeSent.Text = StringTable.Get(-1104034997);
            // 
            // textExchangeReceived
            // 
            textExchangeReceived.BackColor = System.Drawing.SystemColors.Window;
            textExchangeReceived.Location = new System.Drawing.Point(321, 246);
            textExchangeReceived.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textExchangeReceived.Name = StringTable.Get(-1104043998);
            textExchangeReceived.Size = new System.Drawing.Size(101, 22);
            textExchangeReceived.TabIndex = 120;
            // 
            // labelExchangeReceived
            // 
            labelExchangeReceived.AutoSize = true;
            labelExchangeReceived.ForeColor = System.Drawing.Color.Maroon;
            labelExchangeReceived.Location = new System.Drawing.Point(256, 249);
            labelExchangeReceived.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelExchangeReceived.Name = StringTable.Get(-1104043981);
            labelExchangeReceived.Size = new System.Drawing.Size(56, 14);
            labelExchangeReceived.TabIndex = 121;
            labelExchangeReceived.Text = StringTable.Get(-1104035032);
            // 
            // labelPrefix
            // 
            labelPrefix.AutoSize = true;
            labelPrefix.ForeColor = System.Drawing.SystemColors.ControlText;
            labelPrefix.Location = new System.Drawing.Point(430, 63);
            labelPrefix.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelPrefix.Name = StringTable.Get(-1104044031);
            labelPrefix.Size = new System.Drawing.Size(27, 14);
            labelPrefix.TabIndex = 123;
            labelPrefix.Text = StringTable.Get(-1104044009);
            // 
            // textPrefix
            // 
            textPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textPrefix.Location = new System.Drawing.Point(465, 60);
            textPrefix.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            textPrefix.Name = StringTable.Get(-1104044007);
            textPrefix.Size = new System.Drawing.Size(79, 22);
            textPrefix.TabIndex = 124;
            // 
            // ucMode
            // 
            ucMode.AllowBlankMode = false;
            ucMode.AllowDeprecatedModes = true;
            ucMode.AllowLock = true;
            ucMode.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            ucMode.Location = new System.Drawing.Point(63, 109);
            ucMode.Margin = new System.Windows.Forms.Padding(0);
            ucMode.MaximumSize = new System.Drawing.Size(408, 26);
            ucMode.MinimumSize = new System.Drawing.Size(93, 26);
            ucMode.Name = StringTable.Get(-1104043800);
            ucMode.Ro = false;
            ucMode.Size = new System.Drawing.Size(156, 26);
            ucMode.TabIndex = 11;
            ucMode.UsePreferredList = false;
            // 
            // ucCountry
            // 
            ucCountry.CQ = 0;
            ucCountry.Font = new System.Drawing.Font(StringTable.Get(-1104032076), 9f);
            ucCountry.ITU = 0;
            ucCountry.LabelForeColor = System.Drawing.SystemColors.ControlText;
            ucCountry.Location = new System.Drawing.Point(63, 134);
            ucCountry.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            ucCountry.MaximumSize = new System.Drawing.Size(257, 59);
            ucCountry.MinimumSize = new System.Drawing.Size(257, 59);
            ucCountry.Name = StringTable.Get(-1104043779);
            ucCountry.ShowCQITU = false;
            ucCountry.ShowInactive = true;
            ucCountry.Size = new System.Drawing.Size(257, 59);
            ucCountry.TabIndex = 12;
            // 
            // tabControlMain
            // 
            tabControlMain.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            tabControlMain.Controls.Add(tabPageQso);
            tabControlMain.Controls.Add(tabPageStation);
            tabControlMain.Controls.Add(tabPageMyReferences);
            tabControlMain.Controls.Add(tabPageAdvanced);
            tabControlMain.Controls.Add(tabPageReferences);
            tabControlMain.Controls.Add(tabPageConfirmation);
            tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlMain.Location = new System.Drawing.Point(0, 0);
            tabControlMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tabControlMain.Name = StringTable.Get(-1104021113);
            tabControlMain.SelectedIndex = 0;
            tabControlMain.Size = new System.Drawing.Size(778, 311);
            tabControlMain.TabIndex = 1;
            // 
            // UCSimplifiedUserEditQSO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tabControlMain);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = StringTable.Get(-1104043827);
            this.Size = new System.Drawing.Size(778, 311);
            this.Load += new System.EventHandler(UCSimplifiedUserEditQSO_Load);
            tabPageConfirmation.ResumeLayout(false);
            tabPageReferences.ResumeLayout(false);
            tabPageAdvanced.ResumeLayout(false);
            tabPageAdvanced.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericElevation).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericAzimuth).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericTxPower).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericRxPower).EndInit();
            tabPageMyReferences.ResumeLayout(false);
            tabPageStation.ResumeLayout(false);
            tabPageStation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericLatitude).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericLongitude).EndInit();
            tabPageQso.ResumeLayout(false);
            tabPageQso.PerformLayout();
            tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
