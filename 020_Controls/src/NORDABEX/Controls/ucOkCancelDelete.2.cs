/*
 * A fixed strip of five image buttons that report clicks through the single ButtonEvent, passing
 * an AnswerEnum for Add, OK, Cancel, Save or Delete. The Show* properties hide or show individual
 * buttons. The button fields' names differ from the answers they send, as the wiring in
 * InitializeComponent shows.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using NORDABEX.Common;

namespace NORDABEX.Controls
{
    /// <summary>
    /// Double-clicking the control in the designer creates a ButtonEvent handler.
    /// </summary>
    [DefaultEvent("ButtonEvent")]
    public class ucOkCancelDelete : NORDABEXControlBase
    {
        public delegate void ButtonEventHandler(AnswerEnum AnswerReceived);

        public event ButtonEventHandler ButtonEvent;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private Button btnRedo;
        private Button btnUndo;
        private Button btnDelete;
        private Button btnAdd;
        private ToolTip toolTip;
        private Button btnSave;

        public ucOkCancelDelete()
        {
            this.InitializeComponent();
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowAdd { get => this.btnAdd.Visible; set => this.btnAdd.Visible = value; }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowDelete { get => this.btnDelete.Visible; set => this.btnDelete.Visible = value; }
        /// <summary>
        /// ShowOk and ShowCancel map to btnRedo and btnUndo, which are wired to btnOk_Click and
        /// btnCancel_Click.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowOk { get => this.btnRedo.Visible; set => this.btnRedo.Visible = value; }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowCancel { get => this.btnUndo.Visible; set => this.btnUndo.Visible = value; }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ShowSave { get => this.btnSave.Visible; set => this.btnSave.Visible = value; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Exceptions from any subscriber are discarded here. Once one subscriber throws, later
            // subscribers in the invocation list are not called.
            try { ButtonEvent?.Invoke(AnswerEnum.OK); }
            catch { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try { ButtonEvent?.Invoke(AnswerEnum.Cancel); }
            catch { }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try { ButtonEvent?.Invoke(AnswerEnum.Delete); }
            catch { }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try { ButtonEvent?.Invoke(AnswerEnum.Add); }
            catch { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try { ButtonEvent?.Invoke(AnswerEnum.Save); }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each of the five 24-pixel buttons takes 30 pixels with the default 3-pixel margin on
        /// both sides, so 5 x 30 = 150 fixes the width. Columns run Add, OK, Cancel, Save, Delete,
        /// while tab order puts Delete before Save.
        /// </summary>
        private void InitializeComponent()
        {
            this.components       = new Container();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.btnAdd           = new Button();
            this.btnDelete        = new Button();
            this.btnUndo          = new Button();
            this.btnRedo          = new Button();
            this.btnSave          = new Button();
            this.toolTip          = new ToolTip(this.components);
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.btnAdd, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.btnUndo, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.btnRedo, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.btnSave, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.btnDelete, 4, 0);
            this.tableLayoutPanel.Dock     = DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name     = t.ds(1388445289);
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Size     = new System.Drawing.Size(150, 30);
            this.tableLayoutPanel.TabIndex = 0;

            this.btnAdd.BackgroundImage       = x.ey();
            this.btnAdd.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnAdd.Location              = new System.Drawing.Point(3, 3);
            this.btnAdd.Name                  = t.ds(1388440946);
            this.btnAdd.Size                  = new System.Drawing.Size(24, 24);
            this.btnAdd.TabIndex              = 0;
            this.toolTip.SetToolTip(this.btnAdd, t.ds(1388419832));
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click                += new EventHandler(this.btnAdd_Click);

            this.btnDelete.BackgroundImage       = x.lh();
            this.btnDelete.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnDelete.Location              = new System.Drawing.Point(123, 3);
            this.btnDelete.Name                  = t.ds(1388430423);
            this.btnDelete.Size                  = new System.Drawing.Size(24, 24);
            this.btnDelete.TabIndex              = 3;
            this.toolTip.SetToolTip(this.btnDelete, t.ds(1388418128));
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click                += new EventHandler(this.btnDelete_Click);

            this.btnUndo.BackgroundImage       = x.fi();
            this.btnUndo.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnUndo.Location              = new System.Drawing.Point(63, 3);
            this.btnUndo.Name                  = t.ds(1388417386);
            this.btnUndo.Size                  = new System.Drawing.Size(24, 24);
            this.btnUndo.TabIndex              = 2;
            this.toolTip.SetToolTip(this.btnUndo, t.ds(1388419822));
            this.btnUndo.UseVisualStyleBackColor = true;
            this.btnUndo.Click                += new EventHandler(this.btnCancel_Click);

            this.btnRedo.BackgroundImage       = x.fj();
            this.btnRedo.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnRedo.Location              = new System.Drawing.Point(33, 3);
            this.btnRedo.Name                  = t.ds(1388419805);
            this.btnRedo.Size                  = new System.Drawing.Size(24, 24);
            this.btnRedo.TabIndex              = 1;
            this.toolTip.SetToolTip(this.btnRedo, t.ds(1388419798));
            this.btnRedo.UseVisualStyleBackColor = true;
            this.btnRedo.Click                += new EventHandler(this.btnOk_Click);

            this.btnSave.BackgroundImage       = x.kd();
            this.btnSave.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnSave.Location              = new System.Drawing.Point(93, 3);
            this.btnSave.Name                  = t.ds(1388430727);
            this.btnSave.Size                  = new System.Drawing.Size(24, 24);
            this.btnSave.TabIndex              = 4;
            this.toolTip.SetToolTip(this.btnSave, t.ds(1388419785));
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click                += new EventHandler(this.btnSave_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode       = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.MaximumSize = new System.Drawing.Size(150, 30);
            this.MinimumSize = new System.Drawing.Size(150, 30);
            this.Name        = t.ds(1388419778);
            this.Size        = new System.Drawing.Size(150, 30);

            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
