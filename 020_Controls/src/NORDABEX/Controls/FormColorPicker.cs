/*
 * Defines a small tool-window dialog that wraps one UCColorPicker, which holds a left and a right
 * color with a caption for each. Each public property keeps a private field in step with the
 * embedded picker. When the form closes, the picker's current colors are copied back into the
 * fields and the dialog result is set to OK. A caller reads LeftColor and RightColor after the
 * dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Logger;
using System;

namespace NORDABEX.Controls
{
  /// <summary>
  /// 批次設定畫線顏色
  /// </summary>
  public class FormColorPicker : NORDABEXFormBase
  {
    #region Atribution
    private System.ComponentModel.IContainer components;
    private UCColorPicker ucColorPicker1;


    /// <summary>
    /// These defaults match the White/Black values that InitializeComponent gives the picker, so
    /// getters and picker agree before any setter runs.
    /// </summary>
    private Color leftColor = Color.White;
    private Color rightColor = Color.Black;
    private string leftlblText = string.Empty;
    private string rightlblText = string.Empty;
    #endregion //Atribution

    #region Constructor

    public FormColorPicker()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Fills only the backing fields that the getters return; InitializeComponent runs first so
    /// that ucColorPicker1 exists.
    /// </summary>
    public FormColorPicker(string leftLblText, string rightLblText, Color leftColor, Color rightColor)
    {
      InitializeComponent();
      this.leftColor = leftColor;
      this.rightColor = rightColor;
      this.leftlblText = leftLblText;
      this.rightlblText = rightLblText;

    }
    #endregion //Constructor

    #region Property
    /// <summary>
    /// Every setter here writes the field and then forwards the value to ucColorPicker1, so a
    /// setter must not run before InitializeComponent.
    /// </summary>
    public Color LeftColor
    {
      get
      {
        return leftColor;
      }
      set
      {
        this.leftColor = value;
        ucColorPicker1.LeftColor = value;
      }
    }

    public Color RightColor
    {
      get
      {
        return rightColor;
      }
      set
      {
        this.rightColor = value;
        ucColorPicker1.RightColor = value;
      }
    }

    public string LeftText
    {
      get
      {
        return leftlblText;
      }
      set
      {
        leftlblText = value;
        ucColorPicker1.LeftText = value;
      }
    }

    public string RightText
    {
      get
      {
        return rightlblText;
      }
      set
      {
        rightlblText = value;
        ucColorPicker1.RightText = value;
      }
    }
    #endregion //Property

    /// <summary>
    /// Any way of closing, including the title-bar close button, yields DialogResult.OK with the
    /// picker's colors copied back. An exception is only logged, and the form still closes.
    /// </summary>
    private void FormColorPicker_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        LeftColor = ucColorPicker1.LeftColor;
        rightColor = ucColorPicker1.RightColor;
        DialogResult = DialogResult.OK;
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
      }
    }

    #region Component Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormColorPicker));
      this.ucColorPicker1 = new NORDABEX.Controls.UCColorPicker();
      this.SuspendLayout();
      // 
      // ucColorPicker1
      // 
      this.ucColorPicker1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucColorPicker1.Font = new System.Drawing.Font("細明體", 9F);
      this.ucColorPicker1.LeftColor = System.Drawing.Color.White;
      this.ucColorPicker1.LeftText = "";
      this.ucColorPicker1.Location = new System.Drawing.Point(0, 0);
      this.ucColorPicker1.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.ucColorPicker1.Name = "ucColorPicker1";
      this.ucColorPicker1.RightColor = System.Drawing.Color.Black;
      this.ucColorPicker1.RightText = "";
      this.ucColorPicker1.Size = new System.Drawing.Size(203, 76);
      this.ucColorPicker1.TabIndex = 0;
      // 
      // FormColorPicker
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(203, 76);
      this.Controls.Add(this.ucColorPicker1);
      this.Font = new System.Drawing.Font("細明體", 9F);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
      this.Name = "FormColorPicker";
      this.ShowInTaskbar = false;
      this.StatisticId = 58;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormColorPicker_FormClosing);
      this.ResumeLayout(false);

    }
    #endregion

  }
}
