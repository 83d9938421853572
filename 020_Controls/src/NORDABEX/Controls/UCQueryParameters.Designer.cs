namespace NORDABEX.Controls
{
	partial class UCQueryParameters
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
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
			this.components = new System.ComponentModel.Container();
			this.tcLogQuery = new System.Windows.Forms.TabControl();
			this.tpFields = new System.Windows.Forms.TabPage();
			this.lblRO = new System.Windows.Forms.Label();
			this.ucTimedLabel1 = new NORDABEX.Controls.UCTimedLabel();
			this.lblIndent = new System.Windows.Forms.Label();
			this.btnMFilter = new System.Windows.Forms.Button();
			this.btnCFilter = new System.Windows.Forms.Button();
			this.btnDFilter = new System.Windows.Forms.Button();
			this.lblOD = new System.Windows.Forms.Label();
			this.nudIndent = new System.Windows.Forms.NumericUpDown();
			this.btnCSWL = new System.Windows.Forms.Button();
			this.btnCOC2 = new System.Windows.Forms.Button();
			this.cmbParamList = new System.Windows.Forms.ComboBox();
			this.cbParameters = new NORDABEX.Controls.UCSelectionCheckbox();
			this.cmbCondition = new System.Windows.Forms.ComboBox();
			this.rbFilterQuery = new System.Windows.Forms.RadioButton();
			this.rbFilterParams = new System.Windows.Forms.RadioButton();
			this.ucTxtQuery = new NORDABEX.Controls.UCText();
			this.btnPasteHex2 = new System.Windows.Forms.Button();
			this.chkBoolean = new System.Windows.Forms.CheckBox();
			this.numDecimal = new NORDABEX.Controls.UCDecimal();
			this.ucInteger = new NORDABEX.Controls.UCDecimal();
			this.dtpValue = new System.Windows.Forms.DateTimePicker();
			this.txtValue = new System.Windows.Forms.TextBox();
			this.tpContactReferences = new System.Windows.Forms.TabPage();
			this._ucSearchContactRef = new NORDABEX.Controls.References.UCSearchReferences();
			this.tpMyReferences = new System.Windows.Forms.TabPage();
			this._ucSearchMyRef = new NORDABEX.Controls.References.UCSearchReferences();
			this.tpConfirmSearch = new System.Windows.Forms.TabPage();
			this._ucSearchConfirmation = new NORDABEX.Controls.ConfirmationControl.UCSearchConfirmation();
			this.tpExtra = new System.Windows.Forms.TabPage();
            this.lblSearchOnlyDataOf = new System.Windows.Forms.Label();
			this.cmbDataOf = new System.Windows.Forms.ComboBox();
			this.lblResultMax = new System.Windows.Forms.Label();
			this.cmbResultMax = new System.Windows.Forms.ComboBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbSaveToFile = new System.Windows.Forms.ToolStripButton();
			this.tsbOpenFile = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbViewResults = new System.Windows.Forms.ToolStripButton();
			this.tcLogQuery.SuspendLayout();
			this.tpFields.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudIndent)).BeginInit();
			this.tpContactReferences.SuspendLayout();
			this.tpMyReferences.SuspendLayout();
			this.tpConfirmSearch.SuspendLayout();
			this.tpExtra.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcLogQuery
			// 
			this.tcLogQuery.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tcLogQuery.Controls.Add(this.tpFields);
			this.tcLogQuery.Controls.Add(this.tpContactReferences);
			this.tcLogQuery.Controls.Add(this.tpMyReferences);
			this.tcLogQuery.Controls.Add(this.tpConfirmSearch);
			this.tcLogQuery.Controls.Add(this.tpExtra);
			this.tcLogQuery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcLogQuery.Location = new System.Drawing.Point(0, 25);
			this.tcLogQuery.Name = "tcLogQuery";
			this.tcLogQuery.SelectedIndex = 0;
			this.tcLogQuery.Size = new System.Drawing.Size(700, 319);
			this.tcLogQuery.TabIndex = 22;
			// 
			// tpFields
			// 
			this.tpFields.Controls.Add(this.lblRO);
			this.tpFields.Controls.Add(this.ucTimedLabel1);
			this.tpFields.Controls.Add(this.lblIndent);
			this.tpFields.Controls.Add(this.btnMFilter);
			this.tpFields.Controls.Add(this.btnCFilter);
			this.tpFields.Controls.Add(this.btnDFilter);
			this.tpFields.Controls.Add(this.lblOD);
			this.tpFields.Controls.Add(this.nudIndent);
			this.tpFields.Controls.Add(this.btnCSWL);
			this.tpFields.Controls.Add(this.btnCOC2);
			this.tpFields.Controls.Add(this.cmbParamList);
			this.tpFields.Controls.Add(this.cbParameters);
			this.tpFields.Controls.Add(this.cmbCondition);
			this.tpFields.Controls.Add(this.rbFilterQuery);
			this.tpFields.Controls.Add(this.rbFilterParams);
			this.tpFields.Controls.Add(this.ucTxtQuery);
			this.tpFields.Controls.Add(this.btnPasteHex2);
			this.tpFields.Controls.Add(this.chkBoolean);
			this.tpFields.Controls.Add(this.numDecimal);
			this.tpFields.Controls.Add(this.ucInteger);
			this.tpFields.Controls.Add(this.dtpValue);
			this.tpFields.Controls.Add(this.txtValue);
			this.tpFields.Location = new System.Drawing.Point(4, 26);
			this.tpFields.Name = "tpFields";
			this.tpFields.Padding = new System.Windows.Forms.Padding(3);
			this.tpFields.Size = new System.Drawing.Size(692, 289);
			this.tpFields.TabIndex = 0;
			this.tpFields.Text = "Fields";
			this.tpFields.UseVisualStyleBackColor = true;
			// 
			// lblRO
			// 
			this.lblRO.AutoSize = true;
			this.lblRO.Location = new System.Drawing.Point(6, 47);
			this.lblRO.Name = "lblRO";
			this.lblRO.Size = new System.Drawing.Size(183, 14);
			this.lblRO.TabIndex = 30;
			this.lblRO.Text = "Pasting query from clipboard";
			this.lblRO.Visible = false;
			// 
			// ucTimedLabel1
			// 
			this.ucTimedLabel1.AutoSize = true;
			this.ucTimedLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ucTimedLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.ucTimedLabel1.ForeColor = System.Drawing.Color.Transparent;
			this.ucTimedLabel1.Location = new System.Drawing.Point(6, 31);
			this.ucTimedLabel1.Name = "ucTimedLabel1";
			this.ucTimedLabel1.Size = new System.Drawing.Size(11, 13);
			this.ucTimedLabel1.TabIndex = 29;
			this.ucTimedLabel1.Text = " ";
			this.ucTimedLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblIndent
			// 
			this.lblIndent.AutoSize = true;
			this.lblIndent.Location = new System.Drawing.Point(546, 211);
			this.lblIndent.Name = "lblIndent";
			this.lblIndent.Size = new System.Drawing.Size(42, 14);
			this.lblIndent.TabIndex = 28;
			this.lblIndent.Text = "Indent";
			// 
			// btnMFilter
			// 
			this.btnMFilter.Location = new System.Drawing.Point(643, 229);
			this.btnMFilter.Name = "btnMFilter";
			this.btnMFilter.Size = new System.Drawing.Size(47, 25);
			this.btnMFilter.TabIndex = 9;
			this.btnMFilter.Text = "(M)";
			this.btnMFilter.UseVisualStyleBackColor = true;
			this.btnMFilter.Click += new System.EventHandler(this.btnMFilter_Click);
			// 
			// btnCFilter
			// 
			this.btnCFilter.Location = new System.Drawing.Point(596, 229);
			this.btnCFilter.Name = "btnCFilter";
			this.btnCFilter.Size = new System.Drawing.Size(47, 25);
			this.btnCFilter.TabIndex = 8;
			this.btnCFilter.Text = "(C)";
			this.btnCFilter.UseVisualStyleBackColor = true;
			this.btnCFilter.Click += new System.EventHandler(this.btnCFilter_Click);
			// 
			// btnDFilter
			// 
			this.btnDFilter.Location = new System.Drawing.Point(549, 229);
			this.btnDFilter.Name = "btnDFilter";
			this.btnDFilter.Size = new System.Drawing.Size(47, 25);
			this.btnDFilter.TabIndex = 7;
			this.btnDFilter.Text = "(D)";
			this.btnDFilter.UseVisualStyleBackColor = true;
			this.btnDFilter.Click += new System.EventHandler(this.btnDFilter_Click);
			// 
			// lblOD
			// 
			this.lblOD.AutoSize = true;
			this.lblOD.Location = new System.Drawing.Point(546, 87);
			this.lblOD.Name = "lblOD";
			this.lblOD.Size = new System.Drawing.Size(72, 14);
			this.lblOD.TabIndex = 24;
			this.lblOD.Text = "Operational";
			// 
			// nudIndent
			// 
			this.nudIndent.Location = new System.Drawing.Point(547, 111);
			this.nudIndent.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudIndent.Name = "nudIndent";
			this.nudIndent.Size = new System.Drawing.Size(72, 22);
			this.nudIndent.TabIndex = 4;
			this.nudIndent.ValueChanged += new System.EventHandler(this.nudIndent_ValueChanged);
			// 
			// btnCSWL
			// 
			this.btnCSWL.Location = new System.Drawing.Point(547, 174);
			this.btnCSWL.Name = "btnCSWL";
			this.btnCSWL.Size = new System.Drawing.Size(128, 27);
			this.btnCSWL.TabIndex = 6;
			this.btnCSWL.Text = "Copy Summary to W.log";
			this.btnCSWL.UseVisualStyleBackColor = true;
			this.btnCSWL.Click += new System.EventHandler(this.btnCSWL_Click);
			// 
			// btnCOC2
			// 
			this.btnCOC2.Location = new System.Drawing.Point(547, 141);
			this.btnCOC2.Name = "btnCOC2";
			this.btnCOC2.Size = new System.Drawing.Size(128, 27);
			this.btnCOC2.TabIndex = 5;
			this.btnCOC2.Text = "Clear Parameters";
			this.btnCOC2.UseVisualStyleBackColor = true;
			this.btnCOC2.Click += new System.EventHandler(this.btnCOC2_Click);
			// 
			// cmbParamList
			// 
			this.cmbParamList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbParamList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbParamList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbParamList.FormattingEnabled = true;
			this.cmbParamList.Location = new System.Drawing.Point(8, 6);
			this.cmbParamList.Name = "cmbParamList";
			this.cmbParamList.Size = new System.Drawing.Size(180, 22);
			this.cmbParamList.TabIndex = 0;
			// 
			// cbParameters
			// 
			this.cbParameters.AllowAdd = false;
			this.cbParameters.AllowAddByEvent = false;
			this.cbParameters.AllowDelete = false;
			this.cbParameters.AllowEdit = false;
			this.cbParameters.AllowUpDown = false;
			this.cbParameters.CheckOnClick = true;
			this.cbParameters.Description = "Parameters:";
			this.cbParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.cbParameters.Location = new System.Drawing.Point(8, 64);
			this.cbParameters.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbParameters.Name = "cbParameters";
			this.cbParameters.Size = new System.Drawing.Size(531, 216);
			this.cbParameters.TabIndex = 10;
			this.cbParameters.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			// 
			// cmbCondition
			// 
			this.cmbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCondition.FormattingEnabled = true;
			this.cmbCondition.Location = new System.Drawing.Point(196, 6);
			this.cmbCondition.Name = "cmbCondition";
			this.cmbCondition.Size = new System.Drawing.Size(160, 22);
			this.cmbCondition.TabIndex = 1;
			this.cmbCondition.SelectedIndexChanged += new System.EventHandler(this.cmbCondition_SelectedIndexChanged);
			// 
			// rbFilterQuery
			// 
			this.rbFilterQuery.AutoSize = true;
			this.rbFilterQuery.Location = new System.Drawing.Point(549, 259);
			this.rbFilterQuery.Name = "rbFilterQuery";
			this.rbFilterQuery.Size = new System.Drawing.Size(124, 18);
			this.rbFilterQuery.TabIndex = 12;
			this.rbFilterQuery.Text = "Raw Query (text)";
			this.rbFilterQuery.UseVisualStyleBackColor = true;
			// 
			// rbFilterParams
			// 
			this.rbFilterParams.AutoSize = true;
			this.rbFilterParams.Checked = true;
			this.rbFilterParams.Location = new System.Drawing.Point(547, 65);
			this.rbFilterParams.Name = "rbFilterParams";
			this.rbFilterParams.Size = new System.Drawing.Size(87, 18);
			this.rbFilterParams.TabIndex = 11;
			this.rbFilterParams.TabStop = true;
			this.rbFilterParams.Text = "Parameters";
			this.rbFilterParams.UseVisualStyleBackColor = true;
			this.rbFilterParams.CheckedChanged += new System.EventHandler(this.rbFilterParams_CheckedChanged);
			// 
			// ucTxtQuery
			// 
			this.ucTxtQuery.AllowedCharacters = "";
			this.ucTxtQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.ucTxtQuery.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ucTxtQuery.Location = new System.Drawing.Point(8, 64);
			this.ucTxtQuery.Multiline = true;
			this.ucTxtQuery.Name = "ucTxtQuery";
			this.ucTxtQuery.Required = false;
			this.ucTxtQuery.Size = new System.Drawing.Size(439, 216);
			this.ucTxtQuery.TabIndex = 17;
			this.ucTxtQuery.Visible = false;
			this.ucTxtQuery.Watermark = "Enter valid T-SQL";
			// 
			// btnPasteHex2
			// 
			this.btnPasteHex2.AccessibleDescription = "Paste from Clipboard";
			this.btnPasteHex2.AccessibleName = "btnPasteFromClipboard";
			this.btnPasteHex2.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.PasteIcon;
			this.btnPasteHex2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnPasteHex2.Location = new System.Drawing.Point(660, 34);
			this.btnPasteHex2.Margin = new System.Windows.Forms.Padding(8, 2, 8, 2);
			this.btnPasteHex2.Name = "btnPasteHex2";
			this.btnPasteHex2.Size = new System.Drawing.Size(28, 28);
			this.btnPasteHex2.TabIndex = 3;
			this.toolTip.SetToolTip(this.btnPasteHex2, "Paste from Clipboard");
			this.btnPasteHex2.UseVisualStyleBackColor = true;
			this.btnPasteHex2.Click += new System.EventHandler(this.btnPasteHex2_Click);
			// 
			// chkBoolean
			// 
			this.chkBoolean.AutoSize = true;
			this.chkBoolean.Location = new System.Drawing.Point(369, 9);
			this.chkBoolean.Name = "chkBoolean";
			this.chkBoolean.Size = new System.Drawing.Size(52, 18);
			this.chkBoolean.TabIndex = 6;
			this.chkBoolean.Text = "False";
			this.chkBoolean.UseVisualStyleBackColor = true;
			this.chkBoolean.Visible = false;
			// 
			// numDecimal
			// 
			this.numDecimal.BackColor = System.Drawing.SystemColors.Window;
			this.numDecimal.ForeColor = System.Drawing.SystemColors.GrayText;
			this.numDecimal.IntegerOnly = true;
			this.numDecimal.Location = new System.Drawing.Point(369, 6);
			this.numDecimal.Name = "numDecimal";
			this.numDecimal.PadLeftValue = 0;
			this.numDecimal.PadRightValue = 0;
			this.numDecimal.Ro = false;
			this.numDecimal.Size = new System.Drawing.Size(157, 22);
			this.numDecimal.TabIndex = 9;
			this.numDecimal.Value = null;
			this.numDecimal.Visible = false;
			this.numDecimal.Watermark = "";
			// 
			// ucInteger
			// 
			this.ucInteger.BackColor = System.Drawing.SystemColors.Window;
			this.ucInteger.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ucInteger.IntegerOnly = false;
			this.ucInteger.Location = new System.Drawing.Point(369, 6);
			this.ucInteger.Name = "ucInteger";
			this.ucInteger.PadLeftValue = 0;
			this.ucInteger.PadRightValue = 0;
			this.ucInteger.Ro = false;
			this.ucInteger.Size = new System.Drawing.Size(157, 22);
			this.ucInteger.TabIndex = 8;
			this.ucInteger.Value = null;
			this.ucInteger.Visible = false;
			this.ucInteger.Watermark = "";
			// 
			// dtpValue
			// 
			this.dtpValue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpValue.Location = new System.Drawing.Point(369, 6);
			this.dtpValue.Name = "dtpValue";
			this.dtpValue.Size = new System.Drawing.Size(226, 22);
			this.dtpValue.TabIndex = 4;
			this.dtpValue.Visible = false;
			// 
			// txtValue
			// 
			this.txtValue.Location = new System.Drawing.Point(369, 6);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new System.Drawing.Size(158, 22);
			this.txtValue.TabIndex = 2;
			this.txtValue.Visible = false;
			// 
			// tpContactReferences
			// 
			this.tpContactReferences.Controls.Add(this._ucSearchContactRef);
			this.tpContactReferences.Location = new System.Drawing.Point(4, 26);
			this.tpContactReferences.Name = "tpContactReferences";
			this.tpContactReferences.Padding = new System.Windows.Forms.Padding(3);
			this.tpContactReferences.Size = new System.Drawing.Size(692, 289);
			this.tpContactReferences.TabIndex = 1;
			this.tpContactReferences.Text = "Contact References";
			this.tpContactReferences.UseVisualStyleBackColor = true;
			// 
			// _ucSearchContactRef
			// 
			this._ucSearchContactRef.Cursor = System.Windows.Forms.Cursors.Default;
			this._ucSearchContactRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this._ucSearchContactRef.Location = new System.Drawing.Point(7, 6);
			this._ucSearchContactRef.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._ucSearchContactRef.MaximumSize = new System.Drawing.Size(534, 238);
			this._ucSearchContactRef.Name = "_ucSearchContactRef";
			this._ucSearchContactRef.Size = new System.Drawing.Size(523, 117);
			this._ucSearchContactRef.TabIndex = 0;
			// 
			// tpMyReferences
			// 
			this.tpMyReferences.Controls.Add(this._ucSearchMyRef);
			this.tpMyReferences.Location = new System.Drawing.Point(4, 26);
			this.tpMyReferences.Name = "tpMyReferences";
			this.tpMyReferences.Padding = new System.Windows.Forms.Padding(3);
			this.tpMyReferences.Size = new System.Drawing.Size(692, 289);
			this.tpMyReferences.TabIndex = 2;
			this.tpMyReferences.Text = "My References";
			this.tpMyReferences.UseVisualStyleBackColor = true;
			// 
			// _ucSearchMyRef
			// 
			this._ucSearchMyRef.Cursor = System.Windows.Forms.Cursors.Default;
			this._ucSearchMyRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this._ucSearchMyRef.Location = new System.Drawing.Point(7, 6);
			this._ucSearchMyRef.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._ucSearchMyRef.MaximumSize = new System.Drawing.Size(534, 238);
			this._ucSearchMyRef.Name = "_ucSearchMyRef";
			this._ucSearchMyRef.Size = new System.Drawing.Size(388, 118);
			this._ucSearchMyRef.TabIndex = 1;
			// 
			// tpConfirmSearch
			// 
			this.tpConfirmSearch.Controls.Add(this._ucSearchConfirmation);
			this.tpConfirmSearch.Location = new System.Drawing.Point(4, 26);
			this.tpConfirmSearch.Name = "tpConfirmSearch";
			this.tpConfirmSearch.Padding = new System.Windows.Forms.Padding(3);
			this.tpConfirmSearch.Size = new System.Drawing.Size(692, 289);
			this.tpConfirmSearch.TabIndex = 3;
			this.tpConfirmSearch.Text = "Confirmation";
			this.tpConfirmSearch.UseVisualStyleBackColor = true;
			// 
			// _ucSearchConfirmation
			// 
			this._ucSearchConfirmation.AllowEmpty = true;
			this._ucSearchConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this._ucSearchConfirmation.Location = new System.Drawing.Point(6, 6);
			this._ucSearchConfirmation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._ucSearchConfirmation.MaximumSize = new System.Drawing.Size(623, 200);
			this._ucSearchConfirmation.MinimumSize = new System.Drawing.Size(434, 177);
			this._ucSearchConfirmation.Name = "_ucSearchConfirmation";
			this._ucSearchConfirmation.Size = new System.Drawing.Size(623, 197);
			this._ucSearchConfirmation.TabIndex = 0;
			// 
			// tpExtra
			// 
			this.tpExtra.Controls.Add(this.lblSearchOnlyDataOf);
			this.tpExtra.Controls.Add(this.cmbDataOf);
			this.tpExtra.Controls.Add(this.lblResultMax);
			this.tpExtra.Controls.Add(this.cmbResultMax);
			this.tpExtra.Location = new System.Drawing.Point(4, 26);
			this.tpExtra.Name = "tpExtra";
			this.tpExtra.Padding = new System.Windows.Forms.Padding(3);
			this.tpExtra.Size = new System.Drawing.Size(692, 289);
			this.tpExtra.TabIndex = 4;
			this.tpExtra.Text = "Extra";
			this.tpExtra.UseVisualStyleBackColor = true;
			// 
			// lblSearchOnlyDataOf
			// 
			this.lblSearchOnlyDataOf.AutoSize = true;
			this.lblSearchOnlyDataOf.Location = new System.Drawing.Point(7, 35);
			this.lblSearchOnlyDataOf.Name = "lblSearchOnlyDataOf";
			this.lblSearchOnlyDataOf.Size = new System.Drawing.Size(86, 14);
			this.lblSearchOnlyDataOf.TabIndex = 3;
			this.lblSearchOnlyDataOf.Text = "Only data from:";
			// 
			// cmbDataOf
			// 
			this.cmbDataOf.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDataOf.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDataOf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDataOf.FormattingEnabled = true;
			this.cmbDataOf.Location = new System.Drawing.Point(104, 32);
			this.cmbDataOf.Name = "cmbDataOf";
			this.cmbDataOf.Size = new System.Drawing.Size(160, 22);
			this.cmbDataOf.TabIndex = 2;
			// 
			// lblResultMax
			// 
			this.lblResultMax.AutoSize = true;
			this.lblResultMax.Location = new System.Drawing.Point(7, 7);
			this.lblResultMax.Name = "lblResultMax";
			this.lblResultMax.Size = new System.Drawing.Size(67, 14);
			this.lblResultMax.TabIndex = 1;
			this.lblResultMax.Text = "Max Records:";
			// 
			// cmbResultMax
			// 
			this.cmbResultMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbResultMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbResultMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbResultMax.FormattingEnabled = true;
			this.cmbResultMax.Location = new System.Drawing.Point(104, 4);
			this.cmbResultMax.Name = "cmbResultMax";
			this.cmbResultMax.Size = new System.Drawing.Size(160, 22);
			this.cmbResultMax.TabIndex = 0;
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSaveToFile,
            this.tsbOpenFile,
            this.toolStripSeparator1,
            this.tsbViewResults});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(700, 25);
			this.toolStrip1.TabIndex = 23;
			// 
			// tsbSaveToFile
			// 
			this.tsbSaveToFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSaveToFile.Image = global::NORDABEX.Controls.Properties.Resources.SaveIcon;
			this.tsbSaveToFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSaveToFile.Name = "tsbSaveToFile";
			this.tsbSaveToFile.Size = new System.Drawing.Size(23, 22);
			this.tsbSaveToFile.Text = "Save definition to File";
			this.tsbSaveToFile.Click += new System.EventHandler(this.tsbSaveToFile_Click);
			// 
			// tsbOpenFile
			// 
			this.tsbOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbOpenFile.Image = global::NORDABEX.Controls.Properties.Resources.OpenPasteIcon;
			this.tsbOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbOpenFile.Name = "tsbOpenFile";
			this.tsbOpenFile.Size = new System.Drawing.Size(23, 22);
			this.tsbOpenFile.Text = "Open definition file";
			this.tsbOpenFile.Click += new System.EventHandler(this.tsbOpenFile_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbViewResults
			// 
			this.tsbViewResults.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.tsbViewResults.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbViewResults.Image = global::NORDABEX.Controls.Properties.Resources.ViewQueryIcon;
			this.tsbViewResults.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbViewResults.Name = "tsbViewResults";
			this.tsbViewResults.Size = new System.Drawing.Size(23, 22);
			this.tsbViewResults.Text = "View Results";
			this.tsbViewResults.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// QueryParameters
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tcLogQuery);
			this.Controls.Add(this.toolStrip1);
			this.MaximumSize = new System.Drawing.Size(700, 344);
			this.MinimumSize = new System.Drawing.Size(700, 344);
			this.Name = "QueryParameters";
			this.Size = new System.Drawing.Size(700, 344);
			this.Load += new System.EventHandler(this.QueryParameters_Load);
			this.tcLogQuery.ResumeLayout(false);
			this.tpFields.ResumeLayout(false);
			this.tpFields.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudIndent)).EndInit();
			this.tpContactReferences.ResumeLayout(false);
			this.tpMyReferences.ResumeLayout(false);
			this.tpConfirmSearch.ResumeLayout(false);
			this.tpExtra.ResumeLayout(false);
			this.tpExtra.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.TabControl tcLogQuery;
		private System.Windows.Forms.TabPage tpFields;
		private System.Windows.Forms.TabPage tpContactReferences;
		private System.Windows.Forms.TabPage tpMyReferences;
		private NORDABEX.Controls.References.UCSearchReferences _ucSearchContactRef;
		private System.Windows.Forms.Label lblIndent;
		private System.Windows.Forms.NumericUpDown nudIndent;
		private System.Windows.Forms.Button btnCOC2;
		private System.Windows.Forms.Button btnPasteHex2;
		private System.Windows.Forms.Button btnCSWL;
		private NORDABEX.Controls.References.UCSearchReferences _ucSearchMyRef;
		private UCTimedLabel ucTimedLabel1;
		private System.Windows.Forms.TabPage tpConfirmSearch;
		private NORDABEX.Controls.ConfirmationControl.UCSearchConfirmation _ucSearchConfirmation;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbOpenFile;
		private System.Windows.Forms.ToolStripButton tsbSaveToFile;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsbViewResults;
		private System.Windows.Forms.TabPage tpExtra;
		private System.Windows.Forms.Label lblSearchOnlyDataOf;
		private System.Windows.Forms.ComboBox cmbDataOf;
		private System.Windows.Forms.Label lblResultMax;
		private System.Windows.Forms.ComboBox cmbResultMax;
		private System.Windows.Forms.Label lblOD;
		private System.Windows.Forms.Button btnCFilter;
		private System.Windows.Forms.Button btnMFilter;
		private System.Windows.Forms.Button btnDFilter;
		private System.Windows.Forms.ComboBox cmbParamList;
		private UCSelectionCheckbox cbParameters;
		private System.Windows.Forms.ComboBox cmbCondition;
		private System.Windows.Forms.RadioButton rbFilterQuery;
		private System.Windows.Forms.RadioButton rbFilterParams;
		private UCText ucTxtQuery;
		private System.Windows.Forms.CheckBox chkBoolean;
		private UCDecimal numDecimal;
		private System.Windows.Forms.TextBox txtValue;
		private System.Windows.Forms.DateTimePicker dtpValue;
		private UCDecimal ucInteger;
		private System.Windows.Forms.Label lblRO;
	}
}
