/*
 * Serves as a base UserControl that turns on double buffering and takes its font from the UserFont
 * application setting. It sets that font once during construction and again on Load. A nested
 * designer adds one baseline snap line taken from an inner child control that subclasses name
 * through SnapLineControl. Assigning Site passes the new site to DesignModeGuard.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
  /// <summary>
  /// NORDABEX control基礎
  /// </summary>
  [Designer(typeof(NORDABEXControlBase.SnapLineDesigner))]
  public class NORDABEXControlBase : UserControl, IDisposable
  {
    #region Atribution
    
    System.ComponentModel.IContainer components = null;


    //最內層control，基底需
    protected virtual Control SnapLineControl { get { return null; } }
    #endregion


    #region Constructor

    /// <summary>
    /// DoubleBuffered is set before InitializeComponent, so painting is buffered from the first
    /// layout.
    /// </summary>
    public NORDABEXControlBase()
    {
      DoubleBuffered = true;
      InitializeComponent();
    }
    #endregion



    #region Component Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion


    #region Destractor

    ~NORDABEXControlBase()
    {
    }
    #endregion //Destractor

    #region InitializeComponent
    private void InitializeComponent()
    {
      this.SuspendLayout();
      //
      //NORDABEXControlBase
      //
      this.Font = NORDABEX.Controls.Properties.Settings.Default.UserFont;
      this.Name = "NORDABEXControlBase";
      this.Load += NORDABEXControlBase_Load;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Setting the font again at Load means a UserFont changed after construction still applies
    /// when the control is first shown.
    /// </summary>
    private void NORDABEXControlBase_Load(object sender, EventArgs e)
    {
      try
      {
        ((Control)sender).Font = NORDABEX.Controls.Properties.Settings.Default.UserFont;
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex);
      }
    }

    #endregion InitializeComponent


    #region protected function

    /// <summary>
    /// Returns true only when the control is neither disposed nor disposing and already has a
    /// window handle.
    /// </summary>
    private bool _isAlive()
    {
      if (IsDisposed)
        return false;
      if (Disposing)
        return false;
      if (!IsHandleCreated)
        return false;

      return true;
    }


    #endregion //protected function



    #region override
    /// <summary>
    /// base.Site is stored before the guard call, so the site is already set even if the guard
    /// throws.
    /// </summary>
    public override ISite Site 
    { 
        get { return base.Site; }
        set
        {
          base.Site = value;
          DesignModeGuard.ThrowIfDesignMode(value);
        }

    }
    

    /// <summary>
    /// 自動吸附功能，
    /// </summary>
    private sealed class SnapLineDesigner : ControlDesigner
    {

      /// <summary>
      /// Starts from the control's own snap lines and adds only the first Baseline line of the
      /// child. It is shifted by the child's Top; for example, an offset of 13 in a child at Top 4
      /// becomes 17.
      /// </summary>
      public override IList SnapLines
      {
        get
        {
          IList snapLines = base.SnapLines;
          NORDABEXControlBase getMyControl = this.Control as NORDABEXControlBase;
          Control myChild = getMyControl.SnapLineControl;
          if (myChild == null)
            return snapLines;
 
          // A temporary designer is created for the child, and the finally block disposes it on
          // every path, including the early return.
          ControlDesigner designer = TypeDescriptor.CreateDesigner((IComponent)myChild, typeof(IDesigner)) as ControlDesigner;
          try
          {
            if (designer == null) return snapLines; 
            designer.Initialize((IComponent)myChild);
            foreach (SnapLine item in designer.SnapLines)
            {
              if (item.SnapLineType == SnapLineType.Baseline)
              {
                snapLines.Add((object)new SnapLine(SnapLineType.Baseline, item.Offset + myChild.Top, item.Filter, item.Priority));
                break;
              }
            }
          }
          finally
          {
            if (designer != null)
              ((IDisposable)designer).Dispose();
          }
          return snapLines;
        }
      }
    }




    #endregion override
  }
}
