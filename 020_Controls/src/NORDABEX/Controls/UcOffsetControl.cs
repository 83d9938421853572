/*
 * A WinForms user control that edits two offsets, StoreA and StoreB, each held as a decimal in a
 * numeric box with an enabled check box beside it. On Load, each side's combo box is filled from a
 * list file. Picking an entry copies its parsed number into that side's numeric box. The Offsets
 * property packs both sides into a CatOffsets collection or unpacks one back into the controls.
 * The edit buttons open the same list files that Load reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Configuration.CAT;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.Controls;

public class UcOffsetControl : NORDABEXControlBase
{
    private IContainer components;
    private CheckBox chkOffsetStoreBEnabled;
    private CheckBox chkOffsetStoreAEnabled;

    private NumericUpDown numOffsetStoreB;
    private NumericUpDown numOffsetStoreA;
    private Label lblOffsetStoreB;
    private Label lblOffsetStoreA;

    private UCComboBox cboOffsetListA;
    private UCComboBox cboOffsetListB;
    private Button btnEditListA;
    private Button btnEditListB;
    private ToolTip toolTip;

    public UcOffsetControl()
    {
        InitializeComponent();
    }

    private void UcOffsetControl_Load(object sender, EventArgs e)
    {
        try
        {
            // Both lists are loaded before the handlers are attached, so any selection change
            // raised during loading does not reach the numeric boxes. If loading fails, the error
            // is logged and the control stays usable with whatever the lists hold.
            cboOffsetListA.LoadList(FwFile.ComposeFilename(StringTable.Get(-1104097787), ActionEnum.Read, true));
            cboOffsetListB.LoadList(FwFile.ComposeFilename(StringTable.Get(-1104097768), ActionEnum.Read, true));
            cboOffsetListA.SelectedIndexChanged += cboOffsetListA_SelectedIndexChanged;
            cboOffsetListB.SelectedIndexChanged += cboOffsetListB_SelectedIndexChanged;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Error, StringTable.Get(-1104097549),StringTable.Get(-1104097578));
        }
    }

    private void cboOffsetListA_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The parse uses the current culture. A blank or non-numeric entry leaves the value
            // unchanged. A number outside ±99999999 makes the Value setter throw, and that is
            // caught and logged below.
            if (decimal.TryParse(cboOffsetListA.Text, out var result))
            {
                numOffsetStoreA.Value = result;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Error, StringTable.Get(-1104097650), StringTable.Get(-1104097578));
        }
    }

    private void cboOffsetListB_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (decimal.TryParse(cboOffsetListB.Text, out var result))
            {
                numOffsetStoreB.Value = result;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Error, StringTable.Get(-1104097929), StringTable.Get(-1104097578));
        }
    }

    public void Clear()
    {
        // Only the numeric boxes and check boxes are reset; the combo selections keep their
        // current text.
        numOffsetStoreA.Value = decimal.Zero;
        numOffsetStoreB.Value = decimal.Zero;
        chkOffsetStoreAEnabled.Checked = false;
        chkOffsetStoreBEnabled.Checked = false;
    }

    protected override Control SnapLineControl => lblOffsetStoreA;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public CatOffsets Offsets
    {
        get
        {
            // Each read builds a new collection with exactly two entries, StoreA first and then
            // StoreB.
            CatOffsets catOffsets = new CatOffsets();
            catOffsets.Add(new CatOffset(VFOEnum.StoreA, numOffsetStoreA.Value, chkOffsetStoreAEnabled.Checked));
            catOffsets.Add(new CatOffset(VFOEnum.StoreB, numOffsetStoreB.Value, chkOffsetStoreBEnabled.Checked));
            return catOffsets;
        }
        set
        {
            // Entries whose Vfo is neither StoreA nor StoreB are ignored. A side with no entry
            // keeps its current values. If a side appears twice, the last entry wins.
            foreach (CatOffset item in value)
            {
                switch (item.Vfo)
                {
                    case VFOEnum.StoreA:
                        try
                        {
                            // The check box is set before the value, so an out-of-range value
                            // still keeps the enabled flag while the number falls back to zero.
                            chkOffsetStoreAEnabled.Checked = item.Enabled;
                            numOffsetStoreA.Value = item.Value;
                        }
                        catch
                        {
                            numOffsetStoreA.Value = decimal.Zero;
                        }

                        break;
                    case VFOEnum.StoreB:
                        try
                        {
                            chkOffsetStoreBEnabled.Checked = item.Enabled;
                            numOffsetStoreB.Value = item.Value;
                        }
                        catch
                        {
                            numOffsetStoreB.Value = decimal.Zero;
                        }

                        break;
                }
            }
        }
    }

    private void btnEditListA_Click(object sender, EventArgs e)
    {
        try
        {
            // This opens the file that Load read. The combo list is not reloaded here, so edits
            // show only after the next Load.
            FWUtils.ResourceFileEdit(FwFile.ComposeFilename(StringTable.Get(-1104097787), ActionEnum.Read, true));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Error, StringTable.Get(-1104097960), StringTable.Get(-1104097578));
        }
    }

    private void btnEditListB_Click(object sender, EventArgs e)
    {
        try
        {
            FWUtils.ResourceFileEdit(FwFile.ComposeFilename(StringTable.Get(-1104097768), ActionEnum.Read, true));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Error, StringTable.Get(-1104097998), StringTable.Get(-1104097578));
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Frees the designer container; the child controls are disposed through the base class.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Both numeric boxes allow -99999999 to 99999999 with three decimals and a step of 100. The
    /// last element of the Minimum array sets the decimal's sign bit, which makes that bound
    /// negative.
    /// </summary>
    private void InitializeComponent()
    {
        this.chkOffsetStoreBEnabled = new System.Windows.Forms.CheckBox();
        this.chkOffsetStoreAEnabled = new System.Windows.Forms.CheckBox();
        this.numOffsetStoreB = new System.Windows.Forms.NumericUpDown();
        this.numOffsetStoreA = new System.Windows.Forms.NumericUpDown();
        this.lblOffsetStoreB = new System.Windows.Forms.Label();
        this.lblOffsetStoreA = new System.Windows.Forms.Label();
        this.cboOffsetListA = new UCComboBox();
        this.cboOffsetListB = new UCComboBox();
        this.btnEditListA = new System.Windows.Forms.Button();
        this.btnEditListB = new System.Windows.Forms.Button();
        this.toolTip = new System.Windows.Forms.ToolTip();
        ((System.ComponentModel.ISupportInitialize)(this.numOffsetStoreB)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numOffsetStoreA)).BeginInit();
        this.SuspendLayout();
        // 
        // chkOffsetStoreBEnabled
        // 
        this.chkOffsetStoreBEnabled.AutoSize = true;
        this.chkOffsetStoreBEnabled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.chkOffsetStoreBEnabled.Location = new System.Drawing.Point(249, 37);
        this.chkOffsetStoreBEnabled.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.chkOffsetStoreBEnabled.Name = "chkOffsetStoreBEnabled";
        this.chkOffsetStoreBEnabled.Size = new System.Drawing.Size(15, 14);
        this.chkOffsetStoreBEnabled.TabIndex = 3;
        this.toolTip.SetToolTip(this.chkOffsetStoreBEnabled, "Fine Tuning");
        this.chkOffsetStoreBEnabled.UseVisualStyleBackColor = true;
        // 
        // chkOffsetStoreAEnabled
        // 
        this.chkOffsetStoreAEnabled.AutoSize = true;
        this.chkOffsetStoreAEnabled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.chkOffsetStoreAEnabled.Location = new System.Drawing.Point(249, 8);
        this.chkOffsetStoreAEnabled.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.chkOffsetStoreAEnabled.Name = "chkOffsetStoreAEnabled";
        this.chkOffsetStoreAEnabled.Size = new System.Drawing.Size(15, 14);
        this.chkOffsetStoreAEnabled.TabIndex = 1;
        this.toolTip.SetToolTip(this.chkOffsetStoreAEnabled, "Fine Tuning");
        this.chkOffsetStoreAEnabled.UseVisualStyleBackColor = true;
        // 
        // numOffsetStoreB
        // 
        this.numOffsetStoreB.DecimalPlaces = 3;
        this.numOffsetStoreB.Increment = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.numOffsetStoreB.Location = new System.Drawing.Point(111, 34);
        this.numOffsetStoreB.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.numOffsetStoreB.Maximum = new decimal(new int[] {
        99999999,
        0,
        0,
        0});
        this.numOffsetStoreB.Minimum = new decimal(new int[] {
        99999999,
        0,
        0,
        -2147483648});
        this.numOffsetStoreB.Name = "numOffsetStoreB";
        this.numOffsetStoreB.Size = new System.Drawing.Size(136, 22);
        this.numOffsetStoreB.TabIndex = 2;
        // 
        // numOffsetStoreA
        // 
        this.numOffsetStoreA.DecimalPlaces = 3;
        this.numOffsetStoreA.Increment = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.numOffsetStoreA.Location = new System.Drawing.Point(111, 5);
        this.numOffsetStoreA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.numOffsetStoreA.Maximum = new decimal(new int[] {
        99999999,
        0,
        0,
        0});
        this.numOffsetStoreA.Minimum = new decimal(new int[] {
        99999999,
        0,
        0,
        -2147483648});
        this.numOffsetStoreA.Name = "numOffsetStoreA";
        this.numOffsetStoreA.Size = new System.Drawing.Size(136, 22);
        this.numOffsetStoreA.TabIndex = 0;
        this.numOffsetStoreA.Value = new decimal(new int[] {
        1400195,
        0,
        0,
        0});
        // 
        // lblOffsetStoreB
        // 
        this.lblOffsetStoreB.AutoSize = true;
        this.lblOffsetStoreB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOffsetStoreB.Location = new System.Drawing.Point(4, 36);
        this.lblOffsetStoreB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblOffsetStoreB.Name = "lblOffsetStoreB";
        this.lblOffsetStoreB.Size = new System.Drawing.Size(103, 14);
        this.lblOffsetStoreB.TabIndex = 28;
        this.lblOffsetStoreB.Text = "Offset Store B";
        // 
        // lblOffsetStoreA
        // 
        this.lblOffsetStoreA.AutoSize = true;
        this.lblOffsetStoreA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lblOffsetStoreA.Location = new System.Drawing.Point(4, 7);
        this.lblOffsetStoreA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblOffsetStoreA.Name = "lblOffsetStoreA";
        this.lblOffsetStoreA.Size = new System.Drawing.Size(104, 14);
        this.lblOffsetStoreA.TabIndex = 27;
        this.lblOffsetStoreA.Text = "Offset Store A";
        // 
        // cboOffsetListA
        // 
        this.cboOffsetListA.AllowBlank = true;
        this.cboOffsetListA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboOffsetListA.FormattingEnabled = true;
        this.cboOffsetListA.Location = new System.Drawing.Point(266, 5);
        this.cboOffsetListA.Name = "cboOffsetListA";
        this.cboOffsetListA.Size = new System.Drawing.Size(148, 22);
        this.cboOffsetListA.TabIndex = 29;
        this.cboOffsetListA.Watermark = "";
        // 
        // cboOffsetListB
        // 
        this.cboOffsetListB.AllowBlank = true;
        this.cboOffsetListB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboOffsetListB.FormattingEnabled = true;
        this.cboOffsetListB.Location = new System.Drawing.Point(266, 33);
        this.cboOffsetListB.Name = "cboOffsetListB";
        this.cboOffsetListB.Size = new System.Drawing.Size(148, 22);
        this.cboOffsetListB.TabIndex = 30;
        this.cboOffsetListB.Watermark = "";
        // 
        // btnEditListA
        // 
        this.btnEditListA.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.EditIcon;
        this.btnEditListA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.btnEditListA.Location = new System.Drawing.Point(415, 4);
        this.btnEditListA.Name = "btnEditListA";
        this.btnEditListA.Size = new System.Drawing.Size(24, 24);
        this.btnEditListA.TabIndex = 31;
        this.toolTip.SetToolTip(this.btnEditListA, "Edit List A");
        this.btnEditListA.UseVisualStyleBackColor = true;
        this.btnEditListA.Click += new System.EventHandler(this.btnEditListA_Click);
        // 
        // btnEditListB
        // 
        this.btnEditListB.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.EditIcon;
        this.btnEditListB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.btnEditListB.Location = new System.Drawing.Point(415, 32);
        this.btnEditListB.Name = "btnEditListB";
        this.btnEditListB.Size = new System.Drawing.Size(24, 24);
        this.btnEditListB.TabIndex = 32;
        this.toolTip.SetToolTip(this.btnEditListB, "Edit List A");
        this.btnEditListB.UseVisualStyleBackColor = true;
        this.btnEditListB.Click += new System.EventHandler(this.btnEditListB_Click);
        // 
        // toolTip
        // 
        this.toolTip.AutomaticDelay = 100;
        // 
        // UcOffsetControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.btnEditListB);
        this.Controls.Add(this.btnEditListA);
        this.Controls.Add(this.cboOffsetListB);
        this.Controls.Add(this.cboOffsetListA);
        this.Controls.Add(this.chkOffsetStoreBEnabled);
        this.Controls.Add(this.chkOffsetStoreAEnabled);
        this.Controls.Add(this.numOffsetStoreB);
        this.Controls.Add(this.numOffsetStoreA);
        this.Controls.Add(this.lblOffsetStoreB);
        this.Controls.Add(this.lblOffsetStoreA);
        this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        this.Name = "UcOffsetControl";
        this.Size = new System.Drawing.Size(443, 59);
        this.Load += new System.EventHandler(this.UcOffsetControl_Load);
        ((System.ComponentModel.ISupportInitialize)(this.numOffsetStoreB)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numOffsetStoreA)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
