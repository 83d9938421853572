/*
 * Shows a private copy of an image in a fixed tool window that is sized to the image, with at most
 * 800×600. Clicking the form or the picture closes it. A red label is shown only when the extra
 * text is an existing directory, and clicking it opens that folder in Explorer. The constructor
 * copies the image, Load wires the handlers and computes the size, and Dispose releases the copy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Logger;
using System.IO;
using System.Drawing.Drawing2D;


namespace NORDABEX.Controls
{
  /// <summary>
  /// 顯示Chart預覽影像
  /// </summary>
  public class FormShowImage : NORDABEXFormBase
  {

    #region Atribution
    private Image pic;
    private PictureBox pictureBox1;
    private TableLayoutPanel tableLayoutPanel1;
    private Label lblFilePath;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Despite its name, this holds a folder path; Load shows it only if Directory.Exists accepts
    /// it.
    /// </summary>
    private string fileNotExistMsg = string.Empty;
     
    #endregion


    #region Constructor

    /// <summary>顯示Image</summary>
    public FormShowImage(Image image, string fileNotExistMsg = "")
    {
      try
      {
        if (image == null)
          Close();
        // A copy is stored so that Dispose can free the form's image without touching the
        // caller's.
        pic = DeepCopy(image);
        this.fileNotExistMsg = fileNotExistMsg;
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
      }
      InitializeComponent();

    }
    #endregion

    /// <summary>
    /// Draws the source onto a new bitmap of the same pixel size and DPI. If that throws, it falls
    /// back to the Bitmap copy constructor, and it returns null if both fail.
    /// </summary>
    private static Bitmap DeepCopy(Image image)
    {
      if (image == null)
        return null;
      try
      {
        var copied = new Bitmap(image.Width, image.Height);
        copied.SetResolution(image.HorizontalResolution, image.VerticalResolution);
        using (var g = Graphics.FromImage(copied))
        {
          g.InterpolationMode = InterpolationMode.HighQualityBilinear;
          g.DrawImage(image, 0, 0, image.Width, image.Height);
        }
        return copied;
      }
      catch
      {
        try { return new Bitmap(image); } catch { return null; }
      }
    }

    #region InitializeComponent
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShowImage));
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.lblFilePath = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pictureBox1.Location = new System.Drawing.Point(3, 3);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(286, 269);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.lblFilePath, 0, 1);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(800, 600);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(292, 291);
      this.tableLayoutPanel1.TabIndex = 1;
      // 
      // lblFilePath
      // 
      this.lblFilePath.AutoSize = true;
      this.lblFilePath.BackColor = System.Drawing.Color.Red;
      this.lblFilePath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblFilePath.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblFilePath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.lblFilePath.ForeColor = System.Drawing.Color.White;
      this.lblFilePath.Location = new System.Drawing.Point(3, 275);
      this.lblFilePath.Name = "lblFilePath";
      this.lblFilePath.Size = new System.Drawing.Size(286, 16);
      this.lblFilePath.TabIndex = 1;
      this.lblFilePath.Text = "請按此開啟檔案位置";
      // 
      // FormShowImage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.ClientSize = new System.Drawing.Size(292, 291);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Font = new System.Drawing.Font("細明體", 9F);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
      this.Name = "FormShowImage";
      this.StatisticId = 36;
      this.Load += new System.EventHandler(this.FormShowImage_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion

    #region CommonFunction

    void FormShowImage_Load(object sender, EventArgs e)
    {
      try
      {
        this.Click += closeThisForm;
        pictureBox1.Click += closeThisForm;
        lblFilePath.Click += lblFilePath_Click;

        // If pic is null, the size calculation below throws, the exception is logged, and the form
        // keeps its designer size.
        pictureBox1.Image = pic;
 
        if (Directory.Exists(fileNotExistMsg))
        {
          lblFilePath.Visible = true;
          lblFilePath.Text = fileNotExistMsg;
        }
        else
        {
          lblFilePath.Visible = false;        
        }

        Rectangle screenRectangle = RectangleToScreen(this.ClientRectangle);
        // Distance from the window's outer top to the client area's top on screen; for example,
        // client top 130 and form top 100 give 30.
        int titleHeight = screenRectangle.Top - this.Top;

        // Example: a 400×300 image with title 30 and a visible 16-px label gives height
        // 300+30+(16+3)+6 = 355; the width is not padded.
        Size ImageSizePlusBorder = new Size(
          pic.Size.Width,
          pic.Size.Height + titleHeight + (lblFilePath.Visible ? lblFilePath.Height + 3 : 0) + 6);
       

        // If either side is too large, both become 800×600, not a proportional size; the Zoom mode
        // of the PictureBox keeps the aspect ratio.
        if (ImageSizePlusBorder.Width > 800 || ImageSizePlusBorder.Height > 600)
        {
          this.Size = new Size(800, 600);
        }
        else
          this.Size = ImageSizePlusBorder;


      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
      }
    }

    void lblFilePath_Click(object sender, EventArgs e)
    {
      try
      {
        System.Diagnostics.Process Proc = new System.Diagnostics.Process();
        Proc.StartInfo.UseShellExecute = true;
        Proc.StartInfo.FileName = @"explorer.exe";
        // The path is wrapped in quotes so that a folder with spaces reaches Explorer as one
        // argument.
        Proc.StartInfo.Arguments = "\"" + lblFilePath.Text + "\"";
        Proc.Start();
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
      }
    }


    void closeThisForm(object sender, EventArgs e)
    {
      this.Close();
    }



    #endregion CommonFunction


    #region Component Designer generated code
    protected override void Dispose(bool disposing)
    {

      //remove event handler
      this.Click -= closeThisForm;
      // The handlers are detached on both Dispose paths, before any resources are released.
      pictureBox1.Click -= closeThisForm;
      lblFilePath.Click -= lblFilePath_Click;  

      if (disposing)
      {
        try
        {
          // pictureBox1.Image is the same object as pic after Load; the catch suppresses any error
          // from releasing it.
          if (pictureBox1 != null && (pictureBox1.Image != null))
          {
            pictureBox1.Image.Dispose();
            pictureBox1.Image = null;
          }

          if (pic != null)
          {
            pic.Dispose();
            pic = null;
          }
        }
        catch {}

        if (components != null)
        {
          components.Dispose();
        }
      }

      
      base.Dispose(disposing);
    }
    #endregion
  }
}
