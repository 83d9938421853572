/*
 * Lets a NumericUpDown sit on a ToolStrip. The hosted control's ValueChanged is re-raised as this
 * item's own ValueChanged event, with the host item as the sender.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace NORDABEX.Common;

[ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
public class ToolStripNumberControl : ToolStripControlHost
{
    public ToolStripNumberControl() : base(new NumericUpDown())
    {
    }

    protected override void OnSubscribeControlEvents(Control c)
    {
        // The subscribe and unsubscribe overrides pair up, so the forwarding handler follows
        // whichever control is hosted.
        base.OnSubscribeControlEvents(c);
        (c as NumericUpDown).ValueChanged += new EventHandler(OnValueChanged);
    }

    protected override void OnUnsubscribeControlEvents(Control c)
    {
        base.OnUnsubscribeControlEvents(c);
        (c as NumericUpDown).ValueChanged -= new EventHandler(OnValueChanged);
    }

    public event EventHandler ValueChanged;

    public Control NumericUpDownControl => Control as NumericUpDown;

    /// <summary>
    /// Replaces the sender with this item, so listeners receive the ToolStrip item rather than the
    /// inner NumericUpDown.
    /// </summary>
    public void OnValueChanged(object sender, EventArgs e) => ValueChanged?.Invoke(this, e);

    public override System.ComponentModel.ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            base.Site = value;
        }
    }
}
