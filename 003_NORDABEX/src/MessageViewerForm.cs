/*
 * Shows the program's news messages one at a time, starting with the first unread one, and saves
 * the ids of read messages when the window closes. The toolbar arrows step backward or forward to
 * the nearest unread message. The check box marks the shown message as read in the shared
 * ProgramStorage.VersionInfo.Messages list. Read flags change only in memory while the form is
 * open, and FormClosing writes the ids of every read message, including ones read in earlier
 * sessions, to OperatedVersions.dat.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class MessageViewerForm : NORDABEXFormBase
{
  /// <summary>
  /// Clone of the message on screen. Its MessageId is used to find the list entries to mark read,
  /// so later changes to the list entry do not affect it.
  /// </summary>
  private AutomaticMessage currentMessage;
  /// <summary>
  /// Position in the Messages list of the shown message, or -1 while nothing has been shown.
  /// </summary>
  private int currentIndex = -1;
  private IContainer components;
  private Label labelTitle;
  private RichTextBox textBody;
  private ToolStrip toolStrip;
  private ToolStripButton buttonBackward;
  private ToolStripButton buttonForward;
  private CheckBox checkMarkRead;

  public MessageViewerForm()
  {
    InitializeComponent();
  }

  private void MessageViewerForm_Load(object sender, EventArgs e)
  {
    try
    {
      // Only the first unread message is shown. If every message is read, nothing is loaded and
      // the label keeps its designer text.
      for (int index = 0; index <= ProgramStorage.VersionInfo.Messages.Count - 1; index++)
      {
        if (!ProgramStorage.VersionInfo.Messages[index].Read)
        {
          ShowMessage(index);
          break;
        }
      }
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
  }

  private void MessageViewerForm_FormClosing(object sender, FormClosingEventArgs e)
  {
    try
    {
      List<string> lst = new List<string>();
      // Saves every message flagged Read, not only the ones marked in this session.
      foreach (AutomaticMessage automaticMessage in ProgramStorage.VersionInfo.Messages)
      {
        if (automaticMessage.Read)
          lst.Add(automaticMessage.MessageId.ToString());
      }
      FwFile.WriteTextFileFromList(FwFile.ComposeFilename("OperatedVersions.dat", ActionEnum.UserLog, false, Constants.Log4OM2UserFolder, string.Empty), lst, string.Empty);
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
  }

  private void ButtonBackward_Click(object sender, EventArgs e)
  {
    ShowPreviousUnread(-1);
  }

  /// <summary>
  /// An index of -1 means start from the current message. The method walks toward index 0,
  /// recursing past read messages. For example, with currentIndex 3, message 2 read and message 1
  /// unread, the call moves to 2 and then shows 1.
  /// </summary>
  private void ShowPreviousUnread(int index)
  {
    try
    {
      int start;
      if (index != -1)
        start = index;
      else if (currentIndex != -1)
        start = currentIndex;
      else
        start = 0;
      // At the start of the list, or when every earlier message is read, the current message stays
      // on screen.
      if (start <= 0)
        return;
      int previous = start - 1;
      if (ProgramStorage.VersionInfo.Messages[previous].Read)
        ShowPreviousUnread(previous);
      else
        ShowMessage(previous);
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
  }

  private void ShowMessage(int index)
  {
    // Priority 1 shows a red title bar, priority 2 gold, and any other value light steel blue.
    switch (ProgramStorage.VersionInfo.Messages[index].MessagePriority)
    {
      case 1:
        labelTitle.BackColor = Color.Red;
        labelTitle.ForeColor = Color.White;
        break;
      case 2:
        labelTitle.BackColor = Color.Gold;
        labelTitle.ForeColor = Color.Black;
        break;
      default:
        labelTitle.BackColor = Color.LightSteelBlue;
        labelTitle.ForeColor = Color.Black;
        break;
    }
    labelTitle.Text = ProgramStorage.VersionInfo.Messages[index].MessageTitle;
    textBody.Text = ProgramStorage.VersionInfo.Messages[index].MessageBody;
    // Clearing the box fires CheckedChanged, but that handler ignores unchecked states, so showing
    // a message never marks it read.
    checkMarkRead.Checked = false;
    currentIndex = index;
    currentMessage = (AutomaticMessage) ProgramStorage.VersionInfo.Messages[index].Clone();
  }

  private void ButtonForward_Click(object sender, EventArgs e)
  {
    ShowNextUnread(-1);
  }

  private void ShowNextUnread(int index)
  {
    try
    {
      int start;
      if (index != -1)
        start = index;
      else if (currentIndex != -1)
        start = currentIndex;
      else
        start = 0;
      // Stops at the last index, so the current message stays on screen when nothing after it is
      // unread.
      if (start >= ProgramStorage.VersionInfo.Messages.Count - 1)
        return;
      int next = start + 1;
      if (ProgramStorage.VersionInfo.Messages[next].Read)
        ShowNextUnread(next);
      else
        ShowMessage(next);
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
  }

  private void CheckMarkRead_CheckedChanged(object sender, EventArgs e)
  {
    try
    {
      // Unchecking the box does not undo an earlier mark.
      if (!checkMarkRead.Checked || currentMessage == null)
        return;
      // Marks every list entry that shares the id, not only the one at currentIndex.
      foreach (AutomaticMessage automaticMessage in ProgramStorage.VersionInfo.Messages)
      {
        if (automaticMessage.MessageId == currentMessage.MessageId)
          automaticMessage.Read = true;
      }
    }
    catch (Exception ex)
    {
      LogWriter.Write(ex);
    }
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
      components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (MessageViewerForm));
    labelTitle = new Label();
    textBody = new RichTextBox();
    toolStrip = new ToolStrip();
    buttonBackward = new ToolStripButton();
    buttonForward = new ToolStripButton();
    checkMarkRead = new CheckBox();
    toolStrip.SuspendLayout();
    SuspendLayout();
    labelTitle.BackColor = Color.Silver;
    labelTitle.BorderStyle = BorderStyle.FixedSingle;
    labelTitle.Dock = DockStyle.Top;
    labelTitle.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
    labelTitle.Location = new Point(0, 0);
    labelTitle.Name = "label1";
    labelTitle.Size = new Size(521, 24);
    labelTitle.TabIndex = 0;
    labelTitle.Text = "label1";
    textBody.Dock = DockStyle.Fill;
    textBody.Location = new Point(0, 49);
    textBody.Name = "richTextBox1";
    textBody.ReadOnly = true;
    textBody.Size = new Size(521, 210);
    textBody.TabIndex = 1;
    textBody.Text = string.Empty;
    toolStrip.Items.AddRange(new ToolStripItem[2]
    {
      (ToolStripItem) buttonBackward,
      (ToolStripItem) buttonForward
    });
    toolStrip.Location = new Point(0, 24);
    toolStrip.Name = "toolStrip1";
    toolStrip.Size = new Size(521, 25);
    toolStrip.TabIndex = 2;
    toolStrip.Text = "toolStrip1";
    buttonBackward.DisplayStyle = ToolStripItemDisplayStyle.Image;
    buttonBackward.Image = (Image) Resources2.ecm();
    buttonBackward.ImageTransparentColor = Color.Magenta;
    buttonBackward.Name = "toolStripButtonBackward";
    buttonBackward.Size = new Size(23, 22);
    buttonBackward.ToolTipText = "Go back to the first unread message";
    buttonBackward.Click += new EventHandler(ButtonBackward_Click);
    buttonForward.DisplayStyle = ToolStripItemDisplayStyle.Image;
    buttonForward.Image = (Image) Resources2.eeh();
    buttonForward.ImageTransparentColor = Color.Magenta;
    buttonForward.Name = "toolStripButtonForward";
    buttonForward.Size = new Size(23, 22);
    buttonForward.ToolTipText = "Go forwards to the first unread message";
    buttonForward.Click += new EventHandler(ButtonForward_Click);
    checkMarkRead.AutoSize = true;
    checkMarkRead.Dock = DockStyle.Bottom;
    checkMarkRead.Location = new Point(0, 241);
    checkMarkRead.Name = "CheckBox1";
    checkMarkRead.RightToLeft = RightToLeft.Yes;
    checkMarkRead.Size = new Size(521, 18);
    checkMarkRead.TabIndex = 3;
    checkMarkRead.Text = "Mark as read after closing";
    checkMarkRead.UseVisualStyleBackColor = true;
    checkMarkRead.CheckedChanged += new EventHandler(CheckMarkRead_CheckedChanged);
    AutoScaleDimensions = new SizeF(7f, 14f);
    AutoScaleMode = AutoScaleMode.Font;
    ClientSize = new Size(521, 259);
    Controls.Add((Control) checkMarkRead);
    Controls.Add((Control) textBody);
    Controls.Add((Control) toolStrip);
    Controls.Add((Control) labelTitle);
    Font = new Font("Microsoft Sans Serif", 9f);
    FormBorderStyle = FormBorderStyle.FixedToolWindow;
    FormId = "ProgramVersionRead";
    Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
    Name = "ProgramVersionRead";
    Text = "Read program news";
    Load += new EventHandler(MessageViewerForm_Load);
    FormClosing += new FormClosingEventHandler(MessageViewerForm_FormClosing);
    toolStrip.ResumeLayout(false);
    toolStrip.PerformLayout();
    ResumeLayout(false);
    PerformLayout();
  }

  public override ISite Site
  {
    get
    {
      return base.Site;
    }
    set
    {
      base.Site = value;
      SiteHelper.ha(value);
    }
  }
}
