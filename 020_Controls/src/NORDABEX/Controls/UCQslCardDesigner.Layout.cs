using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE.Labels;

namespace NORDABEX.Controls
{
    /// <summary>
    /// The QSL card designer's layout (the controls that UCQslCardDesigner.cs declares) and the members
    /// its pieces use that none of them declares: the drag state, the save event and the window layout.
    /// </summary>
    public partial class UCQslCardDesigner : NORDABEXControlBase
    {
        /// <summary>What a mouse drag on the preview does to the selected field.</summary>
        private enum HandleState
        {
            None,
            Move,
            Resize_Right,
            Resize_Bottom,
            Resize_Corner
        }

        /// <summary>Carries a copy of the template when the user saves it in the designer.</summary>
        public event EventHandler<QslCardTemplate> SaveRequested;

        /// <summary>A field whose type changed to a per-contact one prints on the first contact slot unless it names one.</summary>
        private void ApplyFieldTypeDefaults(QslCardField field)
        {
            if (IsIndexedFieldType(field.FieldType) && field.QsoSlot < 1)
                field.QsoSlot = 1;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTip = new ToolTip(components);
            mainLayout = new TableLayoutPanel();
            mainToolStrip = new ToolStrip();
            toolStripButton1 = new ToolStripButton("Open", null, OpenTemplate_Click);
            toolStripButton2 = new ToolStripButton("Save as", null, SaveTemplate_Click);
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButton3 = new ToolStripButton("Background", null, LoadBackground_Click);
            toolStripButton4 = new ToolStripButton("No background", null, RemoveBackground_Click);
            toolStripSeparator2 = new ToolStripSeparator();
            cardWidthLabel = new ToolStripLabel("Width (mm)");
            cardWidthTextBox = new ToolStripTextBox { AutoSize = false, Size = new Size(50, 23) };
            cardHeightLabel = new ToolStripLabel("Height (mm)");
            cardHeightTextBox = new ToolStripTextBox { AutoSize = false, Size = new Size(50, 23) };
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripLabel1 = new ToolStripLabel("Zoom");
            toolStripButton5 = new ToolStripButton("+", null, ZoomIn_Click);
            toolStripButton6 = new ToolStripButton("-", null, ZoomOut_Click);
            toolStripButton7 = new ToolStripButton("Fit", null, ZoomFit_Click);
            toolStripSeparator4 = new ToolStripSeparator();
            printBackgroundCheckBox = new ToolstripCheckBoxControl { Text = "Print background", AutoSize = false, Size = new Size(130, 23) };
            toolStripSeparator5 = new ToolStripSeparator();
            toolStripButton8 = new ToolStripButton("Save", null, SaveButton_Click);
            mainSplitContainer = new SplitContainer();
            fieldsLayout = new TableLayoutPanel();
            fieldsToolStrip = new ToolStrip();
            newFieldTypeComboBox = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            fieldsButton1 = new ToolStripButton("Add", null, btnAddField_Click);
            fieldsButton2 = new ToolStripButton("Remove", null, btnRemoveField_Click);
            fieldsButton3 = new ToolStripButton("Duplicate", null, btnDuplicateField_Click);
            fieldsTreeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            previewSplitContainer = new SplitContainer();
            previewPanel = new Panel { BackColor = Color.DarkGray, Location = new Point(0, 0) };
            propertiesLayout = new TableLayoutPanel();
            fieldTypeLabel = new Label { Text = "Field" };
            fieldTypeComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            fontLabel = new Label { Text = "Font" };
            fontComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            fontSizeLabel = new Label { Text = "Size" };
            fontSizeNumericUpDown = new NumericUpDown { Minimum = 4, Maximum = 96, Value = 10 };
            boldCheckBox = new CheckBox { Text = "Bold" };
            italicCheckBox = new CheckBox { Text = "Italic" };
            colorLabel = new Label { Text = "Color" };
            colorPanel = new Panel { BackColor = Color.Black, BorderStyle = BorderStyle.FixedSingle, Size = new Size(40, 20), Cursor = Cursors.Hand };
            alignmentLabel = new Label { Text = "Alignment" };
            alignmentComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            xLabel = new Label { Text = "X (mm)" };
            xNumericUpDown = new NumericUpDown { Maximum = 500, DecimalPlaces = 1, Increment = 0.5m };
            yLabel = new Label { Text = "Y (mm)" };
            yNumericUpDown = new NumericUpDown { Maximum = 500, DecimalPlaces = 1, Increment = 0.5m };
            widthLabel = new Label { Text = "Width (mm)" };
            widthNumericUpDown = new NumericUpDown { Minimum = 2, Maximum = 500, DecimalPlaces = 1, Increment = 0.5m };
            heightLabel = new Label { Text = "Height (mm)" };
            heightNumericUpDown = new NumericUpDown { Minimum = 2, Maximum = 500, DecimalPlaces = 1, Increment = 0.5m };
            textLabel1 = new Label { Text = "Label" };
            textBox1 = new TextBox();
            textLabel2 = new Label { Text = "Text" };
            textBox2 = new TextBox();
            textLabel3 = new Label { Text = "Date format" };
            textBox3 = new TextBox();
            textLabel4 = new Label { Text = "Time format" };
            textBox4 = new TextBox();
            label5 = new Label { Text = "QSO slot" };
            numericUpDown1 = new NumericUpDown { Minimum = 1, Maximum = 50, Value = 1 };
            marginsPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            marginsLabel = new Label { Text = "Margins (mm)", AutoSize = true };
            marginTopLabel = new Label { Text = "Top", AutoSize = true };
            marginTopNumericUpDown = new NumericUpDown { Maximum = 100, DecimalPlaces = 1, Width = 55 };
            marginBottomLabel = new Label { Text = "Bottom", AutoSize = true };
            marginBottomNumericUpDown = new NumericUpDown { Maximum = 100, DecimalPlaces = 1, Width = 55 };
            marginLeftLabel = new Label { Text = "Left", AutoSize = true };
            marginLeftNumericUpDown = new NumericUpDown { Maximum = 100, DecimalPlaces = 1, Width = 55 };
            marginRightLabel = new Label { Text = "Right", AutoSize = true };
            marginRightNumericUpDown = new NumericUpDown { Maximum = 100, DecimalPlaces = 1, Width = 55 };
            label1 = new Label { Text = "|", AutoSize = true };
            maxQsoPerCardLabel = new Label { Text = "QSOs per card", AutoSize = true };
            maxQsoPerCardNumericUpDown = new NumericUpDown { Minimum = 1, Maximum = 50, Value = 1, Width = 50 };
            label2 = new Label { Text = "Front image", AutoSize = true };
            label3 = new Label { AutoSize = true };
            button1 = new Button { Text = "Load", AutoSize = true };
            button2 = new Button { Text = "Remove", AutoSize = true };
            label4 = new Label { Text = "Fields", AutoSize = true };
            ((System.ComponentModel.ISupportInitialize)mainSplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)previewSplitContainer).BeginInit();
            SuspendLayout();
            // 
            // mainToolStrip
            // 
            mainToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            mainToolStrip.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripSeparator1, toolStripButton3, toolStripButton4, toolStripSeparator2, cardWidthLabel, cardWidthTextBox, cardHeightLabel, cardHeightTextBox, toolStripSeparator3, toolStripLabel1, toolStripButton5, toolStripButton6, toolStripButton7, toolStripSeparator4, printBackgroundCheckBox, toolStripSeparator5, toolStripButton8 });
            cardWidthTextBox.Leave += CardSize_Leave;
            cardWidthTextBox.KeyDown += CardSize_KeyDown;
            cardHeightTextBox.Leave += CardSize_Leave;
            cardHeightTextBox.KeyDown += CardSize_KeyDown;
            // 
            // fieldsLayout: the fields of the card, grouped in a tree, and the type of a new field
            // 
            fieldsToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            fieldsToolStrip.Items.AddRange(new ToolStripItem[] { newFieldTypeComboBox, fieldsButton1, fieldsButton2, fieldsButton3 });
            fieldsTreeView.AfterSelect += treeFields_AfterSelect;
            fieldsLayout.Dock = DockStyle.Fill;
            fieldsLayout.ColumnCount = 1;
            fieldsLayout.RowCount = 3;
            fieldsLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            fieldsLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            fieldsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            fieldsLayout.Controls.Add(label4, 0, 0);
            fieldsLayout.Controls.Add(fieldsToolStrip, 0, 1);
            fieldsLayout.Controls.Add(fieldsTreeView, 0, 2);
            // 
            // previewPanel: the card, drawn at the zoom; fields are picked, moved and sized with the mouse
            // 
            previewPanel.Paint += CardPanel_Paint;
            previewPanel.MouseDown += CardPanel_MouseDown;
            previewPanel.MouseMove += CardPanel_MouseMove;
            previewPanel.MouseUp += CardPanel_MouseUp;
            previewSplitContainer.Dock = DockStyle.Fill;
            previewSplitContainer.Orientation = Orientation.Horizontal;
            previewSplitContainer.Panel1.AutoScroll = true;
            previewSplitContainer.Panel1.Controls.Add(previewPanel);
            previewSplitContainer.Panel2.Controls.Add(propertiesLayout);
            previewSplitContainer.Panel2.Controls.Add(marginsPanel);
            // 
            // propertiesLayout: the settings of the selected field and of the card
            // 
            propertiesLayout.Dock = DockStyle.Fill;
            propertiesLayout.AutoScroll = true;
            propertiesLayout.ColumnCount = 4;
            Control[] pairs = { fieldTypeLabel, fieldTypeComboBox, fontLabel, fontComboBox, fontSizeLabel, fontSizeNumericUpDown, boldCheckBox, italicCheckBox,
                colorLabel, colorPanel, alignmentLabel, alignmentComboBox, xLabel, xNumericUpDown, yLabel, yNumericUpDown,
                widthLabel, widthNumericUpDown, heightLabel, heightNumericUpDown, textLabel1, textBox1, textLabel2, textBox2,
                textLabel3, textBox3, textLabel4, textBox4, label5, numericUpDown1 };
            foreach (Control control in pairs)
                propertiesLayout.Controls.Add(control);
            marginsPanel.Controls.AddRange(new Control[] { marginsLabel, marginTopLabel, marginTopNumericUpDown, marginBottomLabel, marginBottomNumericUpDown, marginLeftLabel, marginLeftNumericUpDown, marginRightLabel, marginRightNumericUpDown, label1, maxQsoPerCardLabel, maxQsoPerCardNumericUpDown, label2, label3, button1, button2 });
            foreach (ComboBox combo in new[] { fieldTypeComboBox, fontComboBox, alignmentComboBox })
                combo.SelectedIndexChanged += FieldSettings_Changed;
            foreach (CheckBox check in new[] { boldCheckBox, italicCheckBox })
                check.CheckedChanged += FieldSettings_Changed;
            foreach (TextBox text in new[] { textBox1, textBox2, textBox3, textBox4 })
                text.TextChanged += FieldSettings_Changed;
            fontSizeNumericUpDown.ValueChanged += FieldSettings_Changed;
            numericUpDown1.ValueChanged += FieldSettings_Changed;
            foreach (NumericUpDown position in new[] { xNumericUpDown, yNumericUpDown, widthNumericUpDown, heightNumericUpDown })
                position.ValueChanged += Position_Changed;
            foreach (NumericUpDown card in new[] { marginTopNumericUpDown, marginBottomNumericUpDown, marginLeftNumericUpDown, marginRightNumericUpDown, maxQsoPerCardNumericUpDown })
                card.ValueChanged += CardSettings_ValueChanged;
            colorPanel.Click += PickFieldForeColor;
            button1.Click += LoadFrontImage_Click;
            button2.Click += RemoveFrontImage_Click;
            // 
            // mainSplitContainer
            // 
            mainSplitContainer.Dock = DockStyle.Fill;
            mainSplitContainer.Panel1.Controls.Add(fieldsLayout);
            mainSplitContainer.Panel2.Controls.Add(previewSplitContainer);
            mainSplitContainer.Size = new Size(980, 615);
            mainSplitContainer.SplitterDistance = 220;
            // 
            // mainLayout
            // 
            mainLayout.Dock = DockStyle.Fill;
            mainLayout.ColumnCount = 1;
            mainLayout.RowCount = 2;
            mainLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mainLayout.Controls.Add(mainToolStrip, 0, 0);
            mainLayout.Controls.Add(mainSplitContainer, 0, 1);
            // 
            // UCQslCardDesigner
            // 
            Controls.Add(mainLayout);
            Name = "UCQslCardDesigner";
            Size = new Size(980, 640);
            ((System.ComponentModel.ISupportInitialize)mainSplitContainer).EndInit();
            ((System.ComponentModel.ISupportInitialize)previewSplitContainer).EndInit();
            ResumeLayout(false);
        }
    }
}

namespace NORDABEX.BE.Gadgets
{
    /// <summary>The name the designer's field tree orders and shows a field type by.</summary>
    internal static class QSLCardDasignListSerializer
    {
        internal static string GetDisplayName(NORDABEX.Common.QslCardFieldType fieldType) => fieldType.ToString();
    }
}

// UCQslCardDesigner.4.cs names this namespace in a using and takes nothing from it.
namespace NORDABEX.Common.Helpers
{
}

