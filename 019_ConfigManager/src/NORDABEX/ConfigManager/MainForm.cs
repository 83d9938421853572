/*
 * Builds the main window in code: a menu strip above two tabs, the first split into a tree, an
 * editing panel and a details strip, with controls wired to their event handlers.
 */
using INIFileParser;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Controls;
using NORDABEX.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace NORDABEX.ConfigManager
{
    public sealed partial class MainForm : NORDABEXFormBase
    {
        /// <summary>
        /// Layout is suspended and numeric and split controls begin initialization before
        /// properties are set, then resumed at the end so sizes and splitter distances apply
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            mainMenu = new System.Windows.Forms.MenuStrip();
            fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fileFirstItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsFirstItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsSecondItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsThirdItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsFourthItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsFifthItem = new System.Windows.Forms.ToolStripMenuItem();
            helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpAboutItem = new System.Windows.Forms.ToolStripMenuItem();
            mainTabs = new System.Windows.Forms.TabControl();
            firstTabPage = new System.Windows.Forms.TabPage();
            outerSplit = new System.Windows.Forms.SplitContainer();
            innerSplit = new System.Windows.Forms.SplitContainer();
            navigationTree = new System.Windows.Forms.TreeView();
            treeExpandButton = new System.Windows.Forms.Button();
            searchButton = new System.Windows.Forms.Button();
            browseButton = new System.Windows.Forms.Button();
            refreshButton = new System.Windows.Forms.Button();
            pageList = new System.Windows.Forms.ListBox();
            importButton = new System.Windows.Forms.Button();
            pageTitleText = new NORDABEX.Controls.UCText();
            pageKeyText = new NORDABEX.Controls.UCText();
            pageLevelUpDown = new System.Windows.Forms.NumericUpDown();
            pageLevelLabel = new System.Windows.Forms.Label();
            promoteButton = new System.Windows.Forms.Button();
            demoteButton = new System.Windows.Forms.Button();
            moveLeftButton = new System.Windows.Forms.Button();
            clearImageButton = new System.Windows.Forms.Button();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            codeTextBox = new System.Windows.Forms.TextBox();
            saveButton = new System.Windows.Forms.Button();
            newButton = new System.Windows.Forms.Button();
            editButton = new System.Windows.Forms.Button();
            entryList = new System.Windows.Forms.ListBox();
            nameTextBox = new System.Windows.Forms.TextBox();
            nameLabel = new System.Windows.Forms.Label();
            endDateLabel = new System.Windows.Forms.Label();
            endDatePicker = new System.Windows.Forms.DateTimePicker();
            startDateLabel = new System.Windows.Forms.Label();
            startDatePicker = new System.Windows.Forms.DateTimePicker();
            modePanel = new System.Windows.Forms.Panel();
            modeAbsoluteRadio = new System.Windows.Forms.RadioButton();
            modeRelativeRadio = new System.Windows.Forms.RadioButton();
            angleUpDown = new System.Windows.Forms.NumericUpDown();
            angleLabel = new System.Windows.Forms.Label();
            directionPanel = new System.Windows.Forms.Panel();
            directionSecondaryRadio = new System.Windows.Forms.RadioButton();
            directionPrimaryRadio = new System.Windows.Forms.RadioButton();
            secondAngleUpDown = new System.Windows.Forms.NumericUpDown();
            secondAngleLabel = new System.Windows.Forms.Label();
            descriptionTextBox = new System.Windows.Forms.TextBox();
            descriptionLabel = new System.Windows.Forms.Label();
            categoryComboBox = new System.Windows.Forms.ComboBox();
            categoryLabel = new System.Windows.Forms.Label();
            latitudeUpDown = new System.Windows.Forms.NumericUpDown();
            latitudeLabel = new System.Windows.Forms.Label();
            distanceUpDown = new System.Windows.Forms.NumericUpDown();
            distanceLabel = new System.Windows.Forms.Label();
            heightUpDown = new System.Windows.Forms.NumericUpDown();
            heightLabel = new System.Windows.Forms.Label();
            enabledCheckBox = new System.Windows.Forms.CheckBox();
            enabledLabel = new System.Windows.Forms.Label();
            titleTextBox = new System.Windows.Forms.TextBox();
            titleLabel = new System.Windows.Forms.Label();
            pathLabel = new System.Windows.Forms.Label();
            idLabel = new System.Windows.Forms.Label();
            pathTextBox = new System.Windows.Forms.TextBox();
            idTextBox = new System.Windows.Forms.TextBox();
            ownerLabel = new System.Windows.Forms.Label();
            ownerTextBox = new System.Windows.Forms.TextBox();
            createdLabel = new System.Windows.Forms.Label();
            modifiedLabel = new System.Windows.Forms.Label();
            lockCheckBox = new System.Windows.Forms.CheckBox();
            dateLabel = new System.Windows.Forms.Label();
            dateTimePicker = new System.Windows.Forms.DateTimePicker();
            createdTextBox = new System.Windows.Forms.TextBox();
            modifiedTextBox = new System.Windows.Forms.TextBox();
            shortNameTextBox = new System.Windows.Forms.TextBox();
            shortNameLabel = new System.Windows.Forms.Label();
            secondTabPage = new System.Windows.Forms.TabPage();
            advancedListbox = new NORDABEX.Controls.UCAdvancedListbox();
            optionCheckBox = new System.Windows.Forms.CheckBox();
            scrollDownButton = new System.Windows.Forms.Button();
            scrollUpButton = new System.Windows.Forms.Button();
            scrollBottomButton = new System.Windows.Forms.Button();
            filterTextBox = new System.Windows.Forms.TextBox();
            groupList = new System.Windows.Forms.ListBox();
            itemList = new System.Windows.Forms.ListBox();
            loadButton = new System.Windows.Forms.Button();
            pageSizeUpDown = new System.Windows.Forms.NumericUpDown();
            iconImageList = new System.Windows.Forms.ImageList(components);
            colorDialog = new System.Windows.Forms.ColorDialog();
            toolTip = new System.Windows.Forms.ToolTip(components);
            helpSecondItem = new System.Windows.Forms.ToolStripMenuItem();
            mainMenu.SuspendLayout();
            mainTabs.SuspendLayout();
            firstTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(outerSplit)).BeginInit();
            outerSplit.Panel1.SuspendLayout();
            outerSplit.Panel2.SuspendLayout();
            outerSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(innerSplit)).BeginInit();
            innerSplit.Panel1.SuspendLayout();
            innerSplit.Panel2.SuspendLayout();
            innerSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pageLevelUpDown)).BeginInit();
            modePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(angleUpDown)).BeginInit();
            directionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(secondAngleUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(latitudeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(distanceUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(heightUpDown)).BeginInit();
            secondTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pageSizeUpDown)).BeginInit();
            SuspendLayout();
            // 
            // mainMenu
            // 
            mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            fileMenuItem,
            toolsMenuItem,
            helpMenuItem});
            mainMenu.Location = new System.Drawing.Point(0, 0);
            mainMenu.Name = StringTable.GetString(1477531918);
            mainMenu.Size = new System.Drawing.Size(1033, 24);
            mainMenu.TabIndex = 0;
            mainMenu.Text = StringTable.GetString(1477531918);
            // 
            // fileMenuItem
            // 
            fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            fileFirstItem});
            fileMenuItem.Name = StringTable.GetString(1477532029);
            fileMenuItem.Size = new System.Drawing.Size(37, 20);
            fileMenuItem.Text = StringTable.GetString(1477532001);
            // 
            // fileFirstItem
            // 
            fileFirstItem.Name = StringTable.GetString(1477531990);
            fileFirstItem.Size = new System.Drawing.Size(93, 22);
            fileFirstItem.Text = StringTable.GetString(1477531834);
            fileFirstItem.Click += new System.EventHandler(FileFirstItem_Click);
            // 
            // toolsMenuItem
            // 
            toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolsFirstItem,
            toolsSecondItem,
            toolsThirdItem,
            toolsFourthItem,
            toolsFifthItem});
            toolsMenuItem.Name = StringTable.GetString(1477531822);
            toolsMenuItem.Size = new System.Drawing.Size(70, 20);
            toolsMenuItem.Text = StringTable.GetString(1477531789);
            // 
            // toolsFirstItem
            // 
            toolsFirstItem.Name = StringTable.GetString(1477531901);
            toolsFirstItem.Size = new System.Drawing.Size(152, 22);
            toolsFirstItem.Text = StringTable.GetString(1477531864);
            toolsFirstItem.Click += new System.EventHandler(ToolsFirstItem_Click);
            // 
            // toolsSecondItem
            // 
            toolsSecondItem.Enabled = false;
            toolsSecondItem.Name = StringTable.GetString(1477531842);
            toolsSecondItem.Size = new System.Drawing.Size(152, 22);
            toolsSecondItem.Text = StringTable.GetString(1477531678);
            toolsSecondItem.Click += new System.EventHandler(ToolsSecondItem_Click);
            // 
            // toolsThirdItem
            // 
            toolsThirdItem.Enabled = false;
            toolsThirdItem.Name = StringTable.GetString(1477531658);
            toolsThirdItem.Size = new System.Drawing.Size(152, 22);
            toolsThirdItem.Text = StringTable.GetString(1477531758);
            toolsThirdItem.Click += new System.EventHandler(ToolsThirdItem_Click);
            // 
            // toolsFourthItem
            // 
            toolsFourthItem.Enabled = false;
            toolsFourthItem.Name = StringTable.GetString(1477531746);
            toolsFourthItem.Size = new System.Drawing.Size(152, 22);
            toolsFourthItem.Text = StringTable.GetString(1477531712);
            toolsFourthItem.Click += new System.EventHandler(ToolsFourthItem_Click);
            // 
            // toolsFifthItem
            // 
            toolsFifthItem.Name = StringTable.GetString(1477533612);
            toolsFifthItem.Size = new System.Drawing.Size(152, 22);
            toolsFifthItem.Text = StringTable.GetString(1477533577);
            toolsFifthItem.Click += new System.EventHandler(ToolsFifthItem_Click);
            // 
            // helpMenuItem
            // 
            helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            helpAboutItem,
            helpSecondItem});
            helpMenuItem.Name = StringTable.GetString(1477533686);
            helpMenuItem.Size = new System.Drawing.Size(45, 20);
            helpMenuItem.Text = StringTable.GetString(1477533658);
            // 
            // helpAboutItem
            // 
            helpAboutItem.Name = StringTable.GetString(1477533646);
            helpAboutItem.Size = new System.Drawing.Size(199, 22);
            helpAboutItem.Text = StringTable.GetString(1477533479);
            helpAboutItem.Click += new System.EventHandler(HelpAboutItem_Click);
            // 
            // mainTabs
            // 
            mainTabs.Controls.Add(firstTabPage);
            mainTabs.Controls.Add(secondTabPage);
            mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            mainTabs.Location = new System.Drawing.Point(0, 24);
            mainTabs.Name = StringTable.GetString(1477533452);
            mainTabs.SelectedIndex = 0;
            mainTabs.Size = new System.Drawing.Size(1033, 489);
            mainTabs.TabIndex = 1;
            // 
            // firstTabPage
            // 
            firstTabPage.Controls.Add(outerSplit);
            firstTabPage.Location = new System.Drawing.Point(4, 23);
            firstTabPage.Name = StringTable.GetString(1477533562);
            firstTabPage.Padding = new System.Windows.Forms.Padding(3);
            firstTabPage.Size = new System.Drawing.Size(1025, 462);
            firstTabPage.TabIndex = 0;
            firstTabPage.Text = StringTable.GetString(1477533547);
            firstTabPage.UseVisualStyleBackColor = true;
            // 
            // outerSplit
            // 
            outerSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            outerSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            outerSplit.IsSplitterFixed = true;
            outerSplit.Location = new System.Drawing.Point(3, 3);
            outerSplit.Name = StringTable.GetString(1477533528);
            outerSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // outerSplit.Panel1
            // 
            outerSplit.Panel1.Controls.Add(innerSplit);
            // 
            // outerSplit.Panel2
            // 
            outerSplit.Panel2.BackColor = System.Drawing.Color.Silver;
            outerSplit.Panel2.Controls.Add(pathLabel);
            outerSplit.Panel2.Controls.Add(idLabel);
            outerSplit.Panel2.Controls.Add(pathTextBox);
            outerSplit.Panel2.Controls.Add(idTextBox);
            outerSplit.Panel2.Controls.Add(ownerLabel);
            outerSplit.Panel2.Controls.Add(ownerTextBox);
            outerSplit.Panel2.Controls.Add(createdLabel);
            outerSplit.Panel2.Controls.Add(modifiedLabel);
            outerSplit.Panel2.Controls.Add(lockCheckBox);
            outerSplit.Panel2.Controls.Add(dateLabel);
            outerSplit.Panel2.Controls.Add(dateTimePicker);
            outerSplit.Panel2.Controls.Add(createdTextBox);
            outerSplit.Panel2.Controls.Add(modifiedTextBox);
            outerSplit.Panel2.Controls.Add(shortNameTextBox);
            outerSplit.Panel2.Controls.Add(shortNameLabel);
            outerSplit.Size = new System.Drawing.Size(1019, 456);
            outerSplit.SplitterDistance = 354;
            outerSplit.TabIndex = 0;
            // 
            // innerSplit
            // 
            innerSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            innerSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            innerSplit.IsSplitterFixed = true;
            innerSplit.Location = new System.Drawing.Point(0, 0);
            innerSplit.Name = StringTable.GetString(1477533506);
            // 
            // innerSplit.Panel1
            // 
            innerSplit.Panel1.Controls.Add(navigationTree);
            // 
            // innerSplit.Panel2
            // 
            innerSplit.Panel2.Controls.Add(treeExpandButton);
            innerSplit.Panel2.Controls.Add(searchButton);
            innerSplit.Panel2.Controls.Add(browseButton);
            innerSplit.Panel2.Controls.Add(refreshButton);
            innerSplit.Panel2.Controls.Add(pageList);
            innerSplit.Panel2.Controls.Add(importButton);
            innerSplit.Panel2.Controls.Add(pageTitleText);
            innerSplit.Panel2.Controls.Add(pageKeyText);
            innerSplit.Panel2.Controls.Add(pageLevelUpDown);
            innerSplit.Panel2.Controls.Add(pageLevelLabel);
            innerSplit.Panel2.Controls.Add(promoteButton);
            innerSplit.Panel2.Controls.Add(demoteButton);
            innerSplit.Panel2.Controls.Add(moveLeftButton);
            innerSplit.Panel2.Controls.Add(clearImageButton);
            innerSplit.Panel2.Controls.Add(okButton);
            innerSplit.Panel2.Controls.Add(cancelButton);
            innerSplit.Panel2.Controls.Add(codeTextBox);
            innerSplit.Panel2.Controls.Add(saveButton);
            innerSplit.Panel2.Controls.Add(newButton);
            innerSplit.Panel2.Controls.Add(editButton);
            innerSplit.Panel2.Controls.Add(entryList);
            innerSplit.Panel2.Controls.Add(nameTextBox);
            innerSplit.Panel2.Controls.Add(nameLabel);
            innerSplit.Panel2.Controls.Add(endDateLabel);
            innerSplit.Panel2.Controls.Add(endDatePicker);
            innerSplit.Panel2.Controls.Add(startDateLabel);
            innerSplit.Panel2.Controls.Add(startDatePicker);
            innerSplit.Panel2.Controls.Add(modePanel);
            innerSplit.Panel2.Controls.Add(angleUpDown);
            innerSplit.Panel2.Controls.Add(angleLabel);
            innerSplit.Panel2.Controls.Add(directionPanel);
            innerSplit.Panel2.Controls.Add(secondAngleUpDown);
            innerSplit.Panel2.Controls.Add(secondAngleLabel);
            innerSplit.Panel2.Controls.Add(descriptionTextBox);
            innerSplit.Panel2.Controls.Add(descriptionLabel);
            innerSplit.Panel2.Controls.Add(categoryComboBox);
            innerSplit.Panel2.Controls.Add(categoryLabel);
            innerSplit.Panel2.Controls.Add(latitudeUpDown);
            innerSplit.Panel2.Controls.Add(latitudeLabel);
            innerSplit.Panel2.Controls.Add(distanceUpDown);
            innerSplit.Panel2.Controls.Add(distanceLabel);
            innerSplit.Panel2.Controls.Add(heightUpDown);
            innerSplit.Panel2.Controls.Add(heightLabel);
            innerSplit.Panel2.Controls.Add(enabledCheckBox);
            innerSplit.Panel2.Controls.Add(enabledLabel);
            innerSplit.Panel2.Controls.Add(titleTextBox);
            innerSplit.Panel2.Controls.Add(titleLabel);
            innerSplit.Size = new System.Drawing.Size(1019, 354);
            innerSplit.SplitterDistance = 233;
            innerSplit.TabIndex = 0;
            // 
            // navigationTree
            // 
            navigationTree.BackColor = System.Drawing.Color.Gainsboro;
            navigationTree.Dock = System.Windows.Forms.DockStyle.Fill;
            navigationTree.Location = new System.Drawing.Point(0, 0);
            navigationTree.Name = StringTable.GetString(1477533356);
            navigationTree.Size = new System.Drawing.Size(233, 354);
            navigationTree.TabIndex = 0;
            navigationTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(NavigationTree_AfterSelect);
            navigationTree.DoubleClick += new System.EventHandler(NavigationTree_DoubleClick);
            navigationTree.MouseDown += new System.Windows.Forms.MouseEventHandler(NavigationTree_MouseDown);
            // 
            // treeExpandButton
            // 
            treeExpandButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            treeExpandButton.Location = new System.Drawing.Point(94, 324);
            treeExpandButton.Name = StringTable.GetString(1477533332);
            treeExpandButton.Size = new System.Drawing.Size(75, 23);
            treeExpandButton.TabIndex = 47;
            treeExpandButton.Text = StringTable.GetString(1477533438);
            treeExpandButton.UseVisualStyleBackColor = true;
            treeExpandButton.Click += new System.EventHandler(TreeExpandButton_Click);
            // 
            // searchButton
            // 
            searchButton.Location = new System.Drawing.Point(412, 11);
            searchButton.Name = StringTable.GetString(1477533425);
            searchButton.Size = new System.Drawing.Size(75, 23);
            searchButton.TabIndex = 46;
            searchButton.Text = StringTable.GetString(1477533407);
            searchButton.UseVisualStyleBackColor = true;
            searchButton.Click += new System.EventHandler(SearchButton_Click);
            // 
            // browseButton
            // 
            browseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            browseButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap1()));
            browseButton.Location = new System.Drawing.Point(378, 11);
            browseButton.Name = StringTable.GetString(1477533397);
            browseButton.Size = new System.Drawing.Size(28, 23);
            browseButton.TabIndex = 45;
            browseButton.UseVisualStyleBackColor = true;
            browseButton.Click += new System.EventHandler(BrowseButton_Click);
            // 
            // refreshButton
            // 
            refreshButton.BackgroundImage = ((System.Drawing.Image)(Resources2.GetBitmap3()));
            refreshButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            refreshButton.Location = new System.Drawing.Point(517, 263);
            refreshButton.Name = StringTable.GetString(1477533376);
            refreshButton.Size = new System.Drawing.Size(32, 32);
            refreshButton.TabIndex = 44;
            refreshButton.UseVisualStyleBackColor = true;
            refreshButton.Click += new System.EventHandler(RefreshButton_Click);
            // 
            // pageList
            // 
            pageList.Font = new System.Drawing.Font(StringTable.GetString(1477533230), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pageList.FormattingEnabled = true;
            pageList.ItemHeight = 16;
            pageList.Location = new System.Drawing.Point(555, 10);
            pageList.Name = StringTable.GetString(1477533203);
            pageList.Size = new System.Drawing.Size(222, 100);
            pageList.TabIndex = 43;
            pageList.SelectedIndexChanged += new System.EventHandler(PageList_SelectedIndexChanged);
            // 
            // importButton
            // 
            importButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            importButton.Location = new System.Drawing.Point(391, 324);
            importButton.Name = StringTable.GetString(1477533187);
            importButton.Size = new System.Drawing.Size(83, 23);
            importButton.TabIndex = 42;
            importButton.Text = StringTable.GetString(1477533294);
            importButton.UseVisualStyleBackColor = true;
            importButton.Click += new System.EventHandler(ImportButton_Click);
            // 
            // pageTitleText
            // 
            pageTitleText.AllowedCharacters = string.Empty;
            pageTitleText.BackColor = System.Drawing.SystemColors.Window;
            pageTitleText.ForeColor = System.Drawing.SystemColors.WindowText;
            pageTitleText.Location = new System.Drawing.Point(149, 271);
            pageTitleText.Name = StringTable.GetString(1477533282);
            pageTitleText.Required = false;
            pageTitleText.Size = new System.Drawing.Size(259, 22);
            pageTitleText.TabIndex = 41;
            pageTitleText.Watermark = StringTable.GetString(1477533256);
            // 
            // pageKeyText
            // 
            pageKeyText.AllowedCharacters = string.Empty;
            pageKeyText.BackColor = System.Drawing.SystemColors.Window;
            pageKeyText.ForeColor = System.Drawing.SystemColors.WindowText;
            pageKeyText.Location = new System.Drawing.Point(149, 244);
            pageKeyText.Name = StringTable.GetString(1477533077);
            pageKeyText.Required = false;
            pageKeyText.Size = new System.Drawing.Size(259, 22);
            pageKeyText.TabIndex = 40;
            pageKeyText.Watermark = StringTable.GetString(1477533180);
            // 
            // pageLevelUpDown
            // 
            pageLevelUpDown.Location = new System.Drawing.Point(236, 60);
            pageLevelUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            pageLevelUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            pageLevelUpDown.Name = StringTable.GetString(1477533130);
            pageLevelUpDown.Size = new System.Drawing.Size(47, 22);
            pageLevelUpDown.TabIndex = 39;
            pageLevelUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // pageLevelLabel
            // 
            pageLevelLabel.AutoSize = true;
            pageLevelLabel.Location = new System.Drawing.Point(155, 60);
            pageLevelLabel.Name = StringTable.GetString(1477532982);
            pageLevelLabel.Size = new System.Drawing.Size(75, 14);
            pageLevelLabel.TabIndex = 38;
            pageLevelLabel.Text = StringTable.GetString(1477532968);
            // 
            // promoteButton
            // 
            promoteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            promoteButton.Location = new System.Drawing.Point(493, 11);
            promoteButton.Name = StringTable.GetString(1477532950);
            promoteButton.Size = new System.Drawing.Size(56, 23);
            promoteButton.TabIndex = 37;
            promoteButton.Text = StringTable.GetString(1477532934);
            promoteButton.UseVisualStyleBackColor = true;
            promoteButton.Click += new System.EventHandler(PromoteButton_Click);
            // 
            // demoteButton
            // 
            demoteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            demoteButton.Location = new System.Drawing.Point(493, 192);
            demoteButton.Name = StringTable.GetString(1477533051);
            demoteButton.Size = new System.Drawing.Size(56, 23);
            demoteButton.TabIndex = 36;
            demoteButton.Text = StringTable.GetString(1477533038);
            demoteButton.UseVisualStyleBackColor = true;
            demoteButton.Click += new System.EventHandler(DemoteButton_Click);
            // 
            // moveLeftButton
            // 
            moveLeftButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            moveLeftButton.Location = new System.Drawing.Point(493, 163);
            moveLeftButton.Name = StringTable.GetString(1477533027);
            moveLeftButton.Size = new System.Drawing.Size(56, 23);
            moveLeftButton.TabIndex = 35;
            moveLeftButton.Text = StringTable.GetString(1477533016);
            moveLeftButton.UseVisualStyleBackColor = true;
            moveLeftButton.Click += new System.EventHandler(MoveLeftButton_Click);
            // 
            // clearImageButton
            // 
            clearImageButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            clearImageButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap1()));
            clearImageButton.Location = new System.Drawing.Point(521, 134);
            clearImageButton.Name = StringTable.GetString(1477533007);
            clearImageButton.Size = new System.Drawing.Size(28, 23);
            clearImageButton.TabIndex = 34;
            clearImageButton.UseVisualStyleBackColor = true;
            clearImageButton.Click += new System.EventHandler(ClearImageButton_Click);
            // 
            // okButton
            // 
            okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            okButton.Location = new System.Drawing.Point(721, 324);
            okButton.Name = StringTable.GetString(1477532995);
            okButton.Size = new System.Drawing.Size(56, 23);
            okButton.TabIndex = 33;
            okButton.Text = StringTable.GetString(1477532852);
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(OkButton_Click);
            // 
            // cancelButton
            // 
            cancelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            cancelButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap2()));
            cancelButton.Location = new System.Drawing.Point(686, 324);
            cancelButton.Name = StringTable.GetString(1477532840);
            cancelButton.Size = new System.Drawing.Size(28, 23);
            cancelButton.TabIndex = 32;
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(CancelButton_Click);
            // 
            // codeTextBox
            // 
            codeTextBox.BackColor = System.Drawing.Color.Khaki;
            codeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            codeTextBox.Font = new System.Drawing.Font(StringTable.GetString(1477532829), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            codeTextBox.Location = new System.Drawing.Point(555, 294);
            codeTextBox.Name = StringTable.GetString(1477532816);
            codeTextBox.Size = new System.Drawing.Size(222, 26);
            codeTextBox.TabIndex = 31;
            // 
            // saveButton
            // 
            saveButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap1()));
            saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            saveButton.Location = new System.Drawing.Point(302, 324);
            saveButton.Name = StringTable.GetString(1477532803);
            saveButton.Size = new System.Drawing.Size(83, 23);
            saveButton.TabIndex = 29;
            saveButton.Text = StringTable.GetString(1477532909);
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += new System.EventHandler(SaveButton_Click);
            // 
            // newButton
            // 
            newButton.Location = new System.Drawing.Point(221, 324);
            newButton.Name = StringTable.GetString(1477532896);
            newButton.Size = new System.Drawing.Size(75, 23);
            newButton.TabIndex = 28;
            newButton.Text = StringTable.GetString(1477533407);
            newButton.UseVisualStyleBackColor = true;
            newButton.Click += new System.EventHandler(NewButton_Click);
            // 
            // editButton
            // 
            editButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap2()));
            editButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            editButton.Location = new System.Drawing.Point(17, 324);
            editButton.Name = StringTable.GetString(1477532877);
            editButton.Size = new System.Drawing.Size(75, 23);
            editButton.TabIndex = 27;
            editButton.Text = StringTable.GetString(1477532729);
            editButton.UseVisualStyleBackColor = true;
            editButton.Click += new System.EventHandler(EditButton_Click);
            // 
            // entryList
            // 
            entryList.BackColor = System.Drawing.Color.Gainsboro;
            entryList.FormattingEnabled = true;
            entryList.ItemHeight = 14;
            entryList.Location = new System.Drawing.Point(555, 134);
            entryList.Name = StringTable.GetString(1477532718);
            entryList.Size = new System.Drawing.Size(222, 158);
            entryList.TabIndex = 26;
            entryList.SelectedIndexChanged += new System.EventHandler(EntryList_SelectedIndexChanged);
            // 
            // nameTextBox
            // 
            nameTextBox.Location = new System.Drawing.Point(87, 298);
            nameTextBox.Name = StringTable.GetString(1477532704);
            nameTextBox.Size = new System.Drawing.Size(231, 22);
            nameTextBox.TabIndex = 25;
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(14, 301);
            nameLabel.Name = StringTable.GetString(1477532688);
            nameLabel.Size = new System.Drawing.Size(60, 14);
            nameLabel.TabIndex = 24;
            nameLabel.Text = StringTable.GetString(1477532674);
            // 
            // endDateLabel
            // 
            endDateLabel.AutoSize = true;
            endDateLabel.Location = new System.Drawing.Point(434, 87);
            endDateLabel.Name = StringTable.GetString(1477532788);
            endDateLabel.Size = new System.Drawing.Size(57, 14);
            endDateLabel.TabIndex = 23;
            endDateLabel.Text = StringTable.GetString(1477532774);
            // 
            // endDatePicker
            // 
            endDatePicker.Checked = false;
            endDatePicker.CustomFormat = StringTable.GetString(1477532759);
            endDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            endDatePicker.Location = new System.Drawing.Point(370, 104);
            endDatePicker.Name = StringTable.GetString(1477530557);
            endDatePicker.ShowCheckBox = true;
            endDatePicker.Size = new System.Drawing.Size(179, 22);
            endDatePicker.TabIndex = 22;
            // 
            // startDateLabel
            // 
            startDateLabel.AutoSize = true;
            startDateLabel.Location = new System.Drawing.Point(434, 47);
            startDateLabel.Name = StringTable.GetString(1477530544);
            startDateLabel.Size = new System.Drawing.Size(63, 14);
            startDateLabel.TabIndex = 21;
            startDateLabel.Text = StringTable.GetString(1477530530);
            // 
            // startDatePicker
            // 
            startDatePicker.Checked = false;
            startDatePicker.CustomFormat = StringTable.GetString(1477532759);
            startDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            startDatePicker.Location = new System.Drawing.Point(370, 64);
            startDatePicker.Name = StringTable.GetString(1477530513);
            startDatePicker.ShowCheckBox = true;
            startDatePicker.Size = new System.Drawing.Size(179, 22);
            startDatePicker.TabIndex = 20;
            // 
            // modePanel
            // 
            modePanel.Controls.Add(modeAbsoluteRadio);
            modePanel.Controls.Add(modeRelativeRadio);
            modePanel.Location = new System.Drawing.Point(205, 160);
            modePanel.Name = StringTable.GetString(1477530498);
            modePanel.Size = new System.Drawing.Size(91, 25);
            modePanel.TabIndex = 19;
            // 
            // modeAbsoluteRadio
            // 
            modeAbsoluteRadio.AutoSize = true;
            modeAbsoluteRadio.Checked = true;
            modeAbsoluteRadio.Location = new System.Drawing.Point(3, 4);
            modeAbsoluteRadio.Name = StringTable.GetString(1477530613);
            modeAbsoluteRadio.Size = new System.Drawing.Size(32, 18);
            modeAbsoluteRadio.TabIndex = 1;
            modeAbsoluteRadio.TabStop = true;
            modeAbsoluteRadio.Text = StringTable.GetString(1477530603);
            modeAbsoluteRadio.UseVisualStyleBackColor = true;
            // 
            // modeRelativeRadio
            // 
            modeRelativeRadio.AutoSize = true;
            modeRelativeRadio.Location = new System.Drawing.Point(42, 4);
            modeRelativeRadio.Name = StringTable.GetString(1477530595);
            modeRelativeRadio.Size = new System.Drawing.Size(37, 18);
            modeRelativeRadio.TabIndex = 0;
            modeRelativeRadio.Text = StringTable.GetString(1477530585);
            modeRelativeRadio.UseVisualStyleBackColor = true;
            // 
            // angleUpDown
            // 
            angleUpDown.DecimalPlaces = 4;
            angleUpDown.Location = new System.Drawing.Point(87, 164);
            angleUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            angleUpDown.Name = StringTable.GetString(1477530577);
            angleUpDown.Size = new System.Drawing.Size(112, 22);
            angleUpDown.TabIndex = 18;
            // 
            // angleLabel
            // 
            angleLabel.AutoSize = true;
            angleLabel.Location = new System.Drawing.Point(14, 166);
            angleLabel.Name = StringTable.GetString(1477530430);
            angleLabel.Size = new System.Drawing.Size(62, 14);
            angleLabel.TabIndex = 17;
            angleLabel.Text = StringTable.GetString(1477530416);
            // 
            // directionPanel
            // 
            directionPanel.Controls.Add(directionSecondaryRadio);
            directionPanel.Controls.Add(directionPrimaryRadio);
            directionPanel.Location = new System.Drawing.Point(205, 134);
            directionPanel.Name = StringTable.GetString(1477530400);
            directionPanel.Size = new System.Drawing.Size(91, 25);
            directionPanel.TabIndex = 16;
            // 
            // directionSecondaryRadio
            // 
            directionSecondaryRadio.AutoSize = true;
            directionSecondaryRadio.Location = new System.Drawing.Point(42, 5);
            directionSecondaryRadio.Name = StringTable.GetString(1477530387);
            directionSecondaryRadio.Size = new System.Drawing.Size(32, 18);
            directionSecondaryRadio.TabIndex = 1;
            directionSecondaryRadio.Text = StringTable.GetString(1477530377);
            directionSecondaryRadio.UseVisualStyleBackColor = true;
            // 
            // directionPrimaryRadio
            // 
            directionPrimaryRadio.AutoSize = true;
            directionPrimaryRadio.Checked = true;
            directionPrimaryRadio.Location = new System.Drawing.Point(3, 5);
            directionPrimaryRadio.Name = StringTable.GetString(1477530369);
            directionPrimaryRadio.Size = new System.Drawing.Size(33, 18);
            directionPrimaryRadio.TabIndex = 0;
            directionPrimaryRadio.TabStop = true;
            directionPrimaryRadio.Text = StringTable.GetString(1477530487);
            directionPrimaryRadio.UseVisualStyleBackColor = true;
            // 
            // secondAngleUpDown
            // 
            secondAngleUpDown.DecimalPlaces = 4;
            secondAngleUpDown.Location = new System.Drawing.Point(87, 138);
            secondAngleUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            secondAngleUpDown.Name = StringTable.GetString(1477530479);
            secondAngleUpDown.Size = new System.Drawing.Size(112, 22);
            secondAngleUpDown.TabIndex = 15;
            // 
            // secondAngleLabel
            // 
            secondAngleLabel.AutoSize = true;
            secondAngleLabel.Location = new System.Drawing.Point(14, 140);
            secondAngleLabel.Name = StringTable.GetString(1477530461);
            secondAngleLabel.Size = new System.Drawing.Size(52, 14);
            secondAngleLabel.TabIndex = 14;
            secondAngleLabel.Text = StringTable.GetString(1477530447);
            // 
            // descriptionTextBox
            // 
            descriptionTextBox.Location = new System.Drawing.Point(87, 111);
            descriptionTextBox.Name = StringTable.GetString(1477530432);
            descriptionTextBox.Size = new System.Drawing.Size(196, 22);
            descriptionTextBox.TabIndex = 13;
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(14, 114);
            descriptionLabel.Name = StringTable.GetString(1477530285);
            descriptionLabel.Size = new System.Drawing.Size(69, 14);
            descriptionLabel.TabIndex = 12;
            descriptionLabel.Text = StringTable.GetString(1477530271);
            // 
            // categoryComboBox
            // 
            categoryComboBox.FormattingEnabled = true;
            categoryComboBox.Items.AddRange(new object[] {
            StringTable.GetString(1477530253),
            StringTable.GetString(1477530365),
            StringTable.GetString(1477530345),
            StringTable.GetString(1477530331),
            StringTable.GetString(1477530315),
            StringTable.GetString(1477530164),
            StringTable.GetString(1477530147)});
            categoryComboBox.Location = new System.Drawing.Point(87, 84);
            categoryComboBox.Name = StringTable.GetString(1477530124);
            categoryComboBox.Size = new System.Drawing.Size(112, 22);
            categoryComboBox.TabIndex = 11;
            // 
            // categoryLabel
            // 
            categoryLabel.AutoSize = true;
            categoryLabel.Location = new System.Drawing.Point(14, 87);
            categoryLabel.Name = StringTable.GetString(1477530233);
            categoryLabel.Size = new System.Drawing.Size(61, 14);
            categoryLabel.TabIndex = 10;
            categoryLabel.Text = StringTable.GetString(1477530219);
            // 
            // latitudeUpDown
            // 
            latitudeUpDown.Location = new System.Drawing.Point(87, 271);
            latitudeUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            latitudeUpDown.Name = StringTable.GetString(1477530203);
            latitudeUpDown.Size = new System.Drawing.Size(56, 22);
            latitudeUpDown.TabIndex = 9;
            // 
            // latitudeLabel
            // 
            latitudeLabel.AutoSize = true;
            latitudeLabel.Location = new System.Drawing.Point(14, 273);
            latitudeLabel.Name = StringTable.GetString(1477530190);
            latitudeLabel.Size = new System.Drawing.Size(59, 14);
            latitudeLabel.TabIndex = 8;
            latitudeLabel.Text = StringTable.GetString(1477530176);
            // 
            // distanceUpDown
            // 
            distanceUpDown.Location = new System.Drawing.Point(87, 244);
            distanceUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            distanceUpDown.Name = StringTable.GetString(1477530033);
            distanceUpDown.Size = new System.Drawing.Size(56, 22);
            distanceUpDown.TabIndex = 7;
            // 
            // distanceLabel
            // 
            distanceLabel.AutoSize = true;
            distanceLabel.Location = new System.Drawing.Point(14, 247);
            distanceLabel.Name = StringTable.GetString(1477530021);
            distanceLabel.Size = new System.Drawing.Size(55, 14);
            distanceLabel.TabIndex = 6;
            distanceLabel.Text = StringTable.GetString(1477530008);
            // 
            // heightUpDown
            // 
            heightUpDown.Location = new System.Drawing.Point(87, 58);
            heightUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            heightUpDown.Name = StringTable.GetString(1477529994);
            heightUpDown.Size = new System.Drawing.Size(56, 22);
            heightUpDown.TabIndex = 5;
            // 
            // heightLabel
            // 
            heightLabel.AutoSize = true;
            heightLabel.Location = new System.Drawing.Point(14, 60);
            heightLabel.Name = StringTable.GetString(1477530108);
            heightLabel.Size = new System.Drawing.Size(36, 14);
            heightLabel.TabIndex = 4;
            heightLabel.Text = StringTable.GetString(1477530095);
            // 
            // enabledCheckBox
            // 
            enabledCheckBox.AutoSize = true;
            enabledCheckBox.Location = new System.Drawing.Point(87, 35);
            enabledCheckBox.Name = StringTable.GetString(1477530084);
            enabledCheckBox.Size = new System.Drawing.Size(60, 18);
            enabledCheckBox.TabIndex = 3;
            enabledCheckBox.Text = StringTable.GetString(1477530069);
            enabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // enabledLabel
            // 
            enabledLabel.AutoSize = true;
            enabledLabel.Location = new System.Drawing.Point(14, 36);
            enabledLabel.Name = StringTable.GetString(1477530056);
            enabledLabel.Size = new System.Drawing.Size(42, 14);
            enabledLabel.TabIndex = 2;
            enabledLabel.Text = StringTable.GetString(1477529915);
            // 
            // titleTextBox
            // 
            titleTextBox.Location = new System.Drawing.Point(87, 10);
            titleTextBox.Name = StringTable.GetString(1477529902);
            titleTextBox.Size = new System.Drawing.Size(196, 22);
            titleTextBox.TabIndex = 1;
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Location = new System.Drawing.Point(14, 13);
            titleLabel.Name = StringTable.GetString(1477529882);
            titleLabel.Size = new System.Drawing.Size(50, 14);
            titleLabel.TabIndex = 0;
            titleLabel.Text = StringTable.GetString(1477529869);
            // 
            // pathLabel
            // 
            pathLabel.AutoSize = true;
            pathLabel.Location = new System.Drawing.Point(551, 34);
            pathLabel.Name = StringTable.GetString(1477529983);
            pathLabel.Size = new System.Drawing.Size(48, 14);
            pathLabel.TabIndex = 16;
            pathLabel.Text = StringTable.GetString(1477529969);
            // 
            // idLabel
            // 
            idLabel.AutoSize = true;
            idLabel.Location = new System.Drawing.Point(551, 10);
            idLabel.Name = StringTable.GetString(1477529956);
            idLabel.Size = new System.Drawing.Size(41, 14);
            idLabel.TabIndex = 15;
            idLabel.Text = StringTable.GetString(1477529942);
            // 
            // pathTextBox
            // 
            pathTextBox.Location = new System.Drawing.Point(607, 31);
            pathTextBox.Name = StringTable.GetString(1477529930);
            pathTextBox.ReadOnly = true;
            pathTextBox.Size = new System.Drawing.Size(301, 22);
            pathTextBox.TabIndex = 14;
            // 
            // idTextBox
            // 
            idTextBox.Location = new System.Drawing.Point(607, 7);
            idTextBox.Name = StringTable.GetString(1477529787);
            idTextBox.ReadOnly = true;
            idTextBox.Size = new System.Drawing.Size(102, 22);
            idTextBox.TabIndex = 13;
            // 
            // ownerLabel
            // 
            ownerLabel.AutoSize = true;
            ownerLabel.Location = new System.Drawing.Point(275, 58);
            ownerLabel.Name = StringTable.GetString(1477529767);
            ownerLabel.Size = new System.Drawing.Size(50, 14);
            ownerLabel.TabIndex = 12;
            ownerLabel.Text = StringTable.GetString(1477529869);
            // 
            // ownerTextBox
            // 
            ownerTextBox.Location = new System.Drawing.Point(331, 55);
            ownerTextBox.Name = StringTable.GetString(1477529754);
            ownerTextBox.ReadOnly = true;
            ownerTextBox.Size = new System.Drawing.Size(182, 22);
            ownerTextBox.TabIndex = 11;
            // 
            // createdLabel
            // 
            createdLabel.AutoSize = true;
            createdLabel.Location = new System.Drawing.Point(275, 34);
            createdLabel.Name = StringTable.GetString(1477529738);
            createdLabel.Size = new System.Drawing.Size(24, 14);
            createdLabel.TabIndex = 10;
            createdLabel.Text = StringTable.GetString(1477529853);
            // 
            // modifiedLabel
            // 
            modifiedLabel.AutoSize = true;
            modifiedLabel.Location = new System.Drawing.Point(275, 10);
            modifiedLabel.Name = StringTable.GetString(1477529842);
            modifiedLabel.Size = new System.Drawing.Size(37, 14);
            modifiedLabel.TabIndex = 9;
            modifiedLabel.Text = StringTable.GetString(1477529829);
            // 
            // lockCheckBox
            // 
            lockCheckBox.AutoSize = true;
            lockCheckBox.Location = new System.Drawing.Point(75, 57);
            lockCheckBox.Name = StringTable.GetString(1477529816);
            lockCheckBox.Size = new System.Drawing.Size(56, 18);
            lockCheckBox.TabIndex = 8;
            lockCheckBox.Text = StringTable.GetString(1477529802);
            lockCheckBox.UseVisualStyleBackColor = true;
            // 
            // dateLabel
            // 
            dateLabel.AutoSize = true;
            dateLabel.Location = new System.Drawing.Point(12, 37);
            dateLabel.Name = StringTable.GetString(1477529662);
            dateLabel.Size = new System.Drawing.Size(62, 14);
            dateLabel.TabIndex = 7;
            dateLabel.Text = StringTable.GetString(1477529649);
            // 
            // dateTimePicker
            // 
            dateTimePicker.CustomFormat = StringTable.GetString(1477532759);
            dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dateTimePicker.Location = new System.Drawing.Point(75, 31);
            dateTimePicker.Name = StringTable.GetString(1477529634);
            dateTimePicker.Size = new System.Drawing.Size(158, 22);
            dateTimePicker.TabIndex = 6;
            dateTimePicker.ValueChanged += new System.EventHandler(DateTimePicker_ValueChanged);
            // 
            // createdTextBox
            // 
            createdTextBox.Location = new System.Drawing.Point(331, 31);
            createdTextBox.Name = StringTable.GetString(1477529617);
            createdTextBox.ReadOnly = true;
            createdTextBox.Size = new System.Drawing.Size(102, 22);
            createdTextBox.TabIndex = 5;
            // 
            // modifiedTextBox
            // 
            modifiedTextBox.Location = new System.Drawing.Point(331, 7);
            modifiedTextBox.Name = StringTable.GetString(1477529604);
            modifiedTextBox.ReadOnly = true;
            modifiedTextBox.Size = new System.Drawing.Size(102, 22);
            modifiedTextBox.TabIndex = 4;
            // 
            // shortNameTextBox
            // 
            shortNameTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            shortNameTextBox.Location = new System.Drawing.Point(75, 7);
            shortNameTextBox.Name = StringTable.GetString(1477529717);
            shortNameTextBox.Size = new System.Drawing.Size(158, 22);
            shortNameTextBox.TabIndex = 3;
            shortNameTextBox.TextChanged += new System.EventHandler(ShortNameTextBox_TextChanged);
            // 
            // shortNameLabel
            // 
            shortNameLabel.AutoSize = true;
            shortNameLabel.Location = new System.Drawing.Point(21, 10);
            shortNameLabel.Name = StringTable.GetString(1477529700);
            shortNameLabel.Size = new System.Drawing.Size(53, 14);
            shortNameLabel.TabIndex = 2;
            shortNameLabel.Text = StringTable.GetString(1477529687);
            // 
            // secondTabPage
            // 
            secondTabPage.Controls.Add(advancedListbox);
            secondTabPage.Controls.Add(optionCheckBox);
            secondTabPage.Controls.Add(scrollDownButton);
            secondTabPage.Controls.Add(scrollUpButton);
            secondTabPage.Controls.Add(scrollBottomButton);
            secondTabPage.Controls.Add(filterTextBox);
            secondTabPage.Controls.Add(groupList);
            secondTabPage.Controls.Add(itemList);
            secondTabPage.Controls.Add(loadButton);
            secondTabPage.Controls.Add(pageSizeUpDown);
            secondTabPage.Location = new System.Drawing.Point(4, 23);
            secondTabPage.Name = StringTable.GetString(1477529671);
            secondTabPage.Padding = new System.Windows.Forms.Padding(3);
            secondTabPage.Size = new System.Drawing.Size(1025, 462);
            secondTabPage.TabIndex = 2;
            secondTabPage.Text = StringTable.GetString(1477531576);
            secondTabPage.UseVisualStyleBackColor = true;
            // 
            // advancedListbox
            // 
            advancedListbox.AddDateInfo = false;
            advancedListbox.AddTimeInfo = false;
            advancedListbox.AllowClean = false;
            advancedListbox.AllowLock = false;
            advancedListbox.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            advancedListbox.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
            advancedListbox.Font = new System.Drawing.Font(StringTable.GetString(1477532829), 9F);
            advancedListbox.ListboxName = string.Empty;
            advancedListbox.Location = new System.Drawing.Point(9, 42);
            advancedListbox.MaxRows = 0;
            advancedListbox.Name = StringTable.GetString(1477531553);
            advancedListbox.SaveOnLog = NORDABEX.Logger.LogWriter.Level.ERROR;
            advancedListbox.Size = new System.Drawing.Size(733, 363);
            advancedListbox.TabIndex = 51;
            // 
            // optionCheckBox
            // 
            optionCheckBox.AutoSize = true;
            optionCheckBox.Location = new System.Drawing.Point(168, 16);
            optionCheckBox.Name = StringTable.GetString(1477531537);
            optionCheckBox.Size = new System.Drawing.Size(106, 18);
            optionCheckBox.TabIndex = 50;
            optionCheckBox.Text = StringTable.GetString(1477531642);
            optionCheckBox.UseVisualStyleBackColor = true;
            // 
            // scrollDownButton
            // 
            scrollDownButton.BackgroundImage = ((System.Drawing.Image)(Resources2.GetBitmap3()));
            scrollDownButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            scrollDownButton.Location = new System.Drawing.Point(752, 253);
            scrollDownButton.Name = StringTable.GetString(1477531622);
            scrollDownButton.Size = new System.Drawing.Size(32, 32);
            scrollDownButton.TabIndex = 49;
            scrollDownButton.UseVisualStyleBackColor = true;
            scrollDownButton.Click += new System.EventHandler(ScrollDownButton_Click);
            // 
            // scrollUpButton
            // 
            scrollUpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            scrollUpButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap1()));
            scrollUpButton.Location = new System.Drawing.Point(752, 215);
            scrollUpButton.Name = StringTable.GetString(1477531597);
            scrollUpButton.Size = new System.Drawing.Size(32, 32);
            scrollUpButton.TabIndex = 48;
            scrollUpButton.UseVisualStyleBackColor = true;
            scrollUpButton.Click += new System.EventHandler(ScrollUpButton_Click);
            // 
            // scrollBottomButton
            // 
            scrollBottomButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            scrollBottomButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap2()));
            scrollBottomButton.Location = new System.Drawing.Point(748, 373);
            scrollBottomButton.Name = StringTable.GetString(1477531450);
            scrollBottomButton.Size = new System.Drawing.Size(32, 32);
            scrollBottomButton.TabIndex = 47;
            scrollBottomButton.UseVisualStyleBackColor = true;
            scrollBottomButton.Click += new System.EventHandler(ScrollBottomButton_Click);
            // 
            // filterTextBox
            // 
            filterTextBox.BackColor = System.Drawing.Color.Khaki;
            filterTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            filterTextBox.Font = new System.Drawing.Font(StringTable.GetString(1477532829), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            filterTextBox.Location = new System.Drawing.Point(786, 379);
            filterTextBox.Name = StringTable.GetString(1477531432);
            filterTextBox.Size = new System.Drawing.Size(222, 26);
            filterTextBox.TabIndex = 46;
            // 
            // groupList
            // 
            groupList.Font = new System.Drawing.Font(StringTable.GetString(1477533230), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupList.FormattingEnabled = true;
            groupList.ItemHeight = 16;
            groupList.Location = new System.Drawing.Point(786, 13);
            groupList.Name = StringTable.GetString(1477531412);
            groupList.Size = new System.Drawing.Size(222, 196);
            groupList.TabIndex = 45;
            groupList.SelectedIndexChanged += new System.EventHandler(GroupList_SelectedIndexChanged);
            // 
            // itemList
            // 
            itemList.BackColor = System.Drawing.Color.Gainsboro;
            itemList.FormattingEnabled = true;
            itemList.ItemHeight = 14;
            itemList.Location = new System.Drawing.Point(786, 215);
            itemList.Name = StringTable.GetString(1477531517);
            itemList.Size = new System.Drawing.Size(222, 158);
            itemList.TabIndex = 44;
            itemList.SelectedIndexChanged += new System.EventHandler(ItemList_SelectedIndexChanged);
            // 
            // loadButton
            // 
            loadButton.Location = new System.Drawing.Point(87, 13);
            loadButton.Name = StringTable.GetString(1477531496);
            loadButton.Size = new System.Drawing.Size(75, 23);
            loadButton.TabIndex = 2;
            loadButton.Text = StringTable.GetString(1477531474);
            loadButton.UseVisualStyleBackColor = true;
            loadButton.Click += new System.EventHandler(LoadButton_Click);
            // 
            // pageSizeUpDown
            // 
            pageSizeUpDown.Location = new System.Drawing.Point(9, 13);
            pageSizeUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            pageSizeUpDown.Name = StringTable.GetString(1477531325);
            pageSizeUpDown.Size = new System.Drawing.Size(72, 22);
            pageSizeUpDown.TabIndex = 1;
            // 
            // iconImageList
            // 
            iconImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetString(1477531304))));
            iconImageList.TransparentColor = System.Drawing.Color.Transparent;
            iconImageList.Images.SetKeyName(0, StringTable.GetString(1477531267));
            // 
            // helpSecondItem
            // 
            helpSecondItem.Name = StringTable.GetString(1477531380);
            helpSecondItem.Size = new System.Drawing.Size(199, 22);
            helpSecondItem.Text = StringTable.GetString(1477531341);
            helpSecondItem.Click += new System.EventHandler(HelpSecondItem_Click);
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.IsBalloon = true;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
            // 
            // MainForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            ClientSize = new System.Drawing.Size(1033, 513);
            Controls.Add(mainTabs);
            Controls.Add(mainMenu);
            Font = new System.Drawing.Font(StringTable.GetString(1477532829), 9F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(1477531182))));
            MainMenuStrip = mainMenu;
            Name = StringTable.GetString(1477531165);
            Text = StringTable.GetString(1477531141);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainForm_FormClosing);
            Load += new System.EventHandler(MainForm_Load);
            mainMenu.ResumeLayout(false);
            mainMenu.PerformLayout();
            mainTabs.ResumeLayout(false);
            firstTabPage.ResumeLayout(false);
            outerSplit.Panel1.ResumeLayout(false);
            outerSplit.Panel2.ResumeLayout(false);
            outerSplit.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(outerSplit)).EndInit();
            outerSplit.ResumeLayout(false);
            innerSplit.Panel1.ResumeLayout(false);
            innerSplit.Panel2.ResumeLayout(false);
            innerSplit.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(innerSplit)).EndInit();
            innerSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pageLevelUpDown)).EndInit();
            modePanel.ResumeLayout(false);
            modePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(angleUpDown)).EndInit();
            directionPanel.ResumeLayout(false);
            directionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(secondAngleUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(latitudeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(distanceUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(heightUpDown)).EndInit();
            secondTabPage.ResumeLayout(false);
            secondTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pageSizeUpDown)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
