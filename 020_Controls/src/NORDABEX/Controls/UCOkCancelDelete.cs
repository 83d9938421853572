/*
 * Two WinForms controls: a strip of up to six image buttons whose clicks all report through one
 * event, and a button that toggles an on/off state. In the strip, each button's Click handler
 * turns the press into a Common.AnswerEnum value and raises ButtonEvent with it. The Show
 * properties let a form hide the buttons it does not need. The toggle button flips Checked on
 * every click and swaps its background picture to match. Both controls get their pictures from the
 * project resources.
 */
using NORDABEX.Framework;
namespace NORDABEX.Controls
{
    //----------------------
    /// <summary>
    /// Gestisce combinazione OK - CANCEL - DELETE
    /// </summary>
    [System.ComponentModel.DefaultEvent("ButtonEvent")]
    public class UCOkCancelDelete : NORDABEXControlBase
    {
        #region DELEGATES & EVENTS
        /// <summary>
        /// Handlers receive the pressed button as a Common.AnswerEnum value, so one subscriber can
        /// dispatch all six buttons with a single switch.
        /// </summary>
        public delegate void ButtonEventHandler(Common.AnswerEnum Answer);
        public event ButtonEventHandler ButtonEvent;
        #endregion
        #region FIELDS
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The layout has six columns. Column 0 takes all leftover width at 100 percent and the
        /// other five auto-size, so the buttons pack toward the right. Load sits in column 0 with a
        /// Top|Right anchor, which gives the order Load, Add, Ok, Cancel, Save, Delete from left to
        /// right.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel ButtonsLayout;
        private System.Windows.Forms.Button Ok;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Add;
        private System.Windows.Forms.ToolTip ButtonsToolTip;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Load;
        #endregion
        #region PROPERTIES
        [System.ComponentModel.Description("Show/hide the ADD button")]
        [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), System.ComponentModel.Category("Design")]
        public bool ShowAdd
        {
            get { return Add.Visible; }
            // Hiding a button collapses its auto-size column, so the other buttons close up toward
            // the right edge. Reading returns the effective visibility, which is false whenever
            // the control itself is not shown, even after true was set.
            set { Add.Visible = value; }
        }
        //--------
        [System.ComponentModel.Description("Show/hide the DELETE button")]
        [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), System.ComponentModel.Category("Design")]
        public bool ShowDelete
        {
            get { return Delete.Visible; }
            set { Delete.Visible = value; }
        }
        //--------
        [System.ComponentModel.Description("Show/hide the OK button")]
        [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), System.ComponentModel.Category("Design")]
        public bool ShowOk
        {
            get { return Ok.Visible; }
            set { Ok.Visible = value; }
        }
        //--------
        [System.ComponentModel.Description("Show/hide the CANCEL button")]
        [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), System.ComponentModel.Category("Design")]
        public bool ShowCancel
        {
            get { return Cancel.Visible; }
            set { Cancel.Visible = value; }
        }
        //--------
        [System.ComponentModel.Description("Show/hide the SAVE button")]
        [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), System.ComponentModel.Category("Design")]
        public bool ShowSave
        {
            get { return Save.Visible; }
            set { Save.Visible = value; }
        }
        //--------
        [System.ComponentModel.Description("Show/hide the LOAD button")]
        [System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), System.ComponentModel.Category("Design")]
        public bool ShowLoad
        {
            get { return Load.Visible; }
            set { Load.Visible = value; }
        }
        #endregion
        //---
        public UCOkCancelDelete()
        {
            // Builds the layout and wires each button's Click to its handler. The control's size
            // is clamped between 150x30 and 180x30.
            InitializeComponent();
        }
        #region EVENTS
        private void OkClick(object sender, System.EventArgs e)
        {
            // With no subscriber the null-conditional call does nothing. Any exception a handler
            // throws is caught and discarded here, so it never reaches the message loop. The other
            // five handlers follow the same pattern with their own answer value.
            try { ButtonEvent?.Invoke(Common.AnswerEnum.OK); } catch { }
        }
        //--
        private void CancelClick(object sender, System.EventArgs e)
        {
            try { ButtonEvent?.Invoke(Common.AnswerEnum.Cancel); } catch { }
        }
        //--
        private void DeleteClick(object sender, System.EventArgs e)
        {
            try { ButtonEvent?.Invoke(Common.AnswerEnum.Delete); } catch { }
        }
        //--
        private void AddClick(object sender, System.EventArgs e)
        {
            try { ButtonEvent?.Invoke(Common.AnswerEnum.Add); } catch { }
        }
        //--
        private void SaveClick(object sender, System.EventArgs e)
        {
            try { ButtonEvent?.Invoke(Common.AnswerEnum.Save); } catch { }
        }
        //--
        private void LoadClick(object sender, System.EventArgs e)
        {
            try { ButtonEvent?.Invoke(Common.AnswerEnum.Load); } catch { }
        }
        #endregion
        #region DESIGNER
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose also disposes the child controls held in Controls, including the
            // buttons.
            base.Dispose(disposing);
        }
        //--------
        private void InitializeComponent()
        {
            this.ButtonsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.Add = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.Ok = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.ButtonsToolTip = new System.Windows.Forms.ToolTip();
            this.Load = new System.Windows.Forms.Button();
            this.ButtonsLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonsLayout
            // 
            this.ButtonsLayout.ColumnCount = 6;
            this.ButtonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ButtonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ButtonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ButtonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ButtonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ButtonsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ButtonsLayout.Controls.Add(this.Load, 0, 0);
            this.ButtonsLayout.Controls.Add(this.Add, 1, 0);
            this.ButtonsLayout.Controls.Add(this.Cancel, 3, 0);
            this.ButtonsLayout.Controls.Add(this.Ok, 2, 0);
            this.ButtonsLayout.Controls.Add(this.Save, 4, 0);
            this.ButtonsLayout.Controls.Add(this.Delete, 5, 0);
            this.ButtonsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonsLayout.Location = new System.Drawing.Point(0, 0);
            this.ButtonsLayout.Name = "";
            this.ButtonsLayout.RowCount = 1;
            this.ButtonsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ButtonsLayout.Size = new System.Drawing.Size(180, 30);
            this.ButtonsLayout.TabIndex = 0;
            // 
            // Add
            // 
            this.Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Add.BackgroundImage = Properties.Resources.Add;
            this.Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Add.Location = new System.Drawing.Point(33, 3);
            this.Add.Name = "";
            this.Add.Size = new System.Drawing.Size(24, 24);
            this.Add.TabIndex = 0;
            this.ButtonsToolTip.SetToolTip(this.Add, "");
            this.Add.UseVisualStyleBackColor = true;
            this.Add.Click += new System.EventHandler(this.AddClick);
            // 
            // Cancel
            // 
            this.Cancel.BackgroundImage = Properties.Resources.Cancel;
            this.Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cancel.Location = new System.Drawing.Point(93, 3);
            this.Cancel.Name = "";
            this.Cancel.Size = new System.Drawing.Size(24, 24);
            this.Cancel.TabIndex = 2;
            this.ButtonsToolTip.SetToolTip(this.Cancel, "");
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.CancelClick);
            // 
            // Ok
            // 
            this.Ok.BackgroundImage = Properties.Resources.Ok;
            this.Ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Ok.Location = new System.Drawing.Point(63, 3);
            this.Ok.Name = "";
            this.Ok.Size = new System.Drawing.Size(24, 24);
            this.Ok.TabIndex = 1;
            this.ButtonsToolTip.SetToolTip(this.Ok, "");
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new System.EventHandler(this.OkClick);
            // 
            // Save
            // 
            this.Save.BackgroundImage = Properties.Resources.Save;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Save.Location = new System.Drawing.Point(123, 3);
            this.Save.Name = "";
            this.Save.Size = new System.Drawing.Size(24, 24);
            this.Save.TabIndex = 4;
            this.ButtonsToolTip.SetToolTip(this.Save, "");
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.SaveClick);
            // 
            // Delete
            // 
            this.Delete.BackgroundImage = Properties.Resources.Delete;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Delete.Location = new System.Drawing.Point(153, 3);
            this.Delete.Name = "";
            this.Delete.Size = new System.Drawing.Size(24, 24);
            this.Delete.TabIndex = 3;
            this.ButtonsToolTip.SetToolTip(this.Delete, "");
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.DeleteClick);
            // 
            // Load
            // 
            this.Load.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Load.BackgroundImage = Properties.Resources.Load;
            this.Load.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Load.Location = new System.Drawing.Point(3, 3);
            this.Load.Name = "";
            this.Load.Size = new System.Drawing.Size(24, 24);
            this.Load.TabIndex = 5;
            this.ButtonsToolTip.SetToolTip(this.Load, "");
            this.Load.UseVisualStyleBackColor = true;
            this.Load.Click += new System.EventHandler(this.LoadClick);
            // 
            // UCOkCancelDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonsLayout);
            this.MaximumSize = new System.Drawing.Size(180, 30);
            this.MinimumSize = new System.Drawing.Size(150, 30);
            this.Name = "";
            this.Size = new System.Drawing.Size(180, 30);
            this.ButtonsLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
    //----------------------
    //----------------------
    /// <summary>
    /// Bottone On/Off zy Picture
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Button))]
    public class UCOnOff : System.Windows.Forms.Button
    {
        #region FIELDS
        /// <summary>
        /// Starts false. Only the Checked setter changes it, and that setter also updates the
        /// picture.
        /// </summary>
        private bool _checked;
        private System.Drawing.Image imageOn = Properties.Resources.On;
        private System.Drawing.Image imageOff = Properties.Resources.Off;
        #endregion
        //---
        public UCOnOff()
        {
            // Zoom scales the on/off picture to fit the button while keeping its aspect ratio.
            base.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            base.MinimumSize = new System.Drawing.Size(30, 18);
        }
        #region PROPERTIES
        /// <summary>
        ///  Immagine ON
        /// </summary>
        public System.Drawing.Image ImageOn
        {
            get { return imageOn; }
            set { imageOn = value; }
        }
        //--------
        /// <summary>
        ///  Immagine OFF
        /// </summary>
        public System.Drawing.Image ImageOff
        {
            get { return imageOff; }
            set { imageOff = value; }
        }
        //--------
        /// <summary>
        /// ON/OFF status
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                // The image is read when Checked is assigned, so replacing ImageOn or ImageOff
                // later changes nothing on screen until Checked is set again. The constructor sets
                // no background image, so none appears until Checked is first set or the button is
                // clicked.
                if (value) { base.BackgroundImage = ImageOn; }
                else { base.BackgroundImage = ImageOff; }
            }
        }
        #endregion
        //---
        private void InitializeComponent()
        {
            SuspendLayout();
            ResumeLayout(false);
        }
        //--------
        protected override void OnClick(System.EventArgs e)
        {
            // The state flips before base.OnClick raises Click, so Click handlers already see the
            // new value. Starting from false, one click sets Checked to true and shows ImageOn; a
            // second click restores false and ImageOff.
            Checked = !Checked;
            base.OnClick(e);
        }
        //--------
        public override System.ComponentModel.ISite Site
        {
            get { return base.Site; }
            set
            {
                base.Site = value;
            }
        }
    }
    //----------------------
}
