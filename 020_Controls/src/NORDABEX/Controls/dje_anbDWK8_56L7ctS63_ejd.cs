using System;
using System.Collections.Generic;
using System.Linq;

namespace NORDABEX.Controls
{
    public static class SuspendUpdate
    {
        /// <summary>
        ///     Suspends updating a specific control
        /// </summary>
        /// <param name="control">Target control</param>
        public static void Suspend(System.Windows.Forms.Control control)
        {
            // WM_SETREDRAW with wParam 0 turns redrawing off for this window. Reading Handle
            // creates the handle if the control has none yet.
            System.Windows.Forms.Message msgSuspendUpdate = System.Windows.Forms.Message.Create(control.Handle, NativeMethods.WM.WM_SETREDRAW, System.IntPtr.Zero, System.IntPtr.Zero);
            System.Windows.Forms.NativeWindow window = System.Windows.Forms.NativeWindow.FromHandle(control.Handle);
            // DefWndProc passes the message straight to the default window procedure, so WndProc
            // overrides on the control do not see it. Every call must be paired with Resume, or
            // the control keeps ignoring paint requests.
            window.DefWndProc(ref msgSuspendUpdate);
        }

        /// <summary>
        ///     Resumes updating a specific control
        /// </summary>
        /// <param name="control">Target control</param>
        public static void Resume(System.Windows.Forms.Control control)
        {
            // A wParam of 1 turns redrawing back on. Any nonzero value would do, but 1 matches a C
            // TRUE.
            System.IntPtr wParam = new System.IntPtr(value: 0x1);
           // WParam.ToInt32() => 1 ("True")

            // Create a C "true" boolean as an IntPtr
            System.Windows.Forms.Message msgResumeUpdate = System.Windows.Forms.Message.Create(control.Handle, NativeMethods.WM.WM_SETREDRAW, wparam: wParam, lparam: System.IntPtr.Zero);
            System.Windows.Forms.NativeWindow window = System.Windows.Forms.NativeWindow.FromHandle(control.Handle);
            window.DefWndProc(ref msgResumeUpdate);
            // Changes made while redrawing was off were never painted, so the whole client area is
            // marked dirty here.
            control.Invalidate();
            
        }
        /// <summary>
        ///     Suspends drawing of the control while the given action runs,
        ///     then resumes drawing and refreshes the control.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="draw"></param>
        public static void SuspendDrawing(System.Windows.Forms.Control control, System.Action draw)
        {
            // Stop and start drawing on the control
            Suspend(control);
            // If draw throws, Resume is not reached and redrawing stays off for the control.
            draw();
            Resume(control);
            // Invalidate only queues a paint, so Refresh is needed here to repaint the control and
            // its children right away, before this method returns.
            control.Refresh();
        }

        #region NativeMethods

        private class NativeMethods
        {

            /// <remarks>
            ///     Constants to manage sending and recieving messages
            /// </remarks>
            internal class WM
            {
                /// <summary>
                /// Win32 message number for WM_SETREDRAW.
                /// </summary>
                public const System.Int32 WM_SETREDRAW = 0xb;
            }

        }
        #endregion
    }


    /// <summary>
    /// This class exists so that the numerics up down can be added to the top an toolstrip
    /// (it can only have one control), and the Events can be properly hooked to and removed
    /// from inside <see cref="System.Windows.Forms.NumericUpDown"/>.
    /// </summary>  
    [System.Windows.Forms.Design.ToolStripItemDesignerAvailability(System.Windows.Forms.Design.ToolStripItemDesignerAvailability.ToolStrip)]
    public class ToolStripNumberControl : System.Windows.Forms.ToolStripControlHost
    {
        #region Event handling

        /// <summary>
        /// Backing field for the ValueChanged event
        /// </summary>
        private System.EventHandler valueChanged;

        /// <summary>
        /// Create the inner control, in this case a NumericUpDown
        /// </summary>
        public ToolStripNumberControl()
            : base(new System.Windows.Forms.NumericUpDown())
        {
        }

        /// <summary>
        /// Subscribe control events you are interested in here.
        /// </summary>
        /// <param name="control"></param>
        protected override void OnSubscribeControlEvents(System.Windows.Forms.Control control)
        {
            // Call the base so the base events are connected.
            base.OnSubscribeControlEvents(control);

            // Cast the control to a System.Windows.Forms.NumericUpDown control.
            var numericUpDown = (System.Windows.Forms.NumericUpDown)control;

            // Add the event.
            numericUpDown.ValueChanged += new System.EventHandler(this.OnValueChanged);
        }

        /// <summary>
        /// Unsubscribe control events you are interested in here.
        /// </summary>
        /// <param name="control"></param>
        protected override void OnUnsubscribeControlEvents(System.Windows.Forms.Control control)
        {
            // Call the base method so the basic events are unsubscribed.
            base.OnUnsubscribeControlEvents(control);

            // Cast the control to a System.Windows.Forms.NumericUpDown control.
            var numericUpDown = (System.Windows.Forms.NumericUpDown)control;

            // Remove the event.
            numericUpDown.ValueChanged -= new System.EventHandler(this.OnValueChanged);
        }

        /// <summary>
        /// This event will be raised when the ValueChanged event is raised on the NumericUpDown control.
        /// This event will allow you to use this control in the Visual Studio designer with a ValueChanged event.
        /// </summary>
        public event System.EventHandler ValueChanged
        {
            add
            {
                System.EventHandler handler;
                do
                {
                    // Lock-free add: take a snapshot, build the combined delegate, and publish it
                    // only if no other thread changed the field in between. Otherwise retry with
                    // the new value.
                    handler = this.valueChanged;
                    System.EventHandler newHandler = (System.EventHandler)System.Delegate.Combine(handler, value);
                    // CompareExchange returns the value it found. When that equals the snapshot,
                    // the swap took effect.
                    if (System.Threading.Interlocked.CompareExchange(ref this.valueChanged, newHandler, handler) == handler) break;
                } while (true);
            }
            remove
            {
                System.EventHandler handler;
                do
                {
                    handler = this.valueChanged;
                    // Removing a handler that was never added leaves the list unchanged. Removing
                    // the last one sets the field to null.
                    System.EventHandler newHandler = (System.EventHandler)System.Delegate.Remove(handler, value);
                    if (System.Threading.Interlocked.CompareExchange(ref this.valueChanged, newHandler, handler) == handler) break;
                } while (true);
            }
        }

        #endregion


        /// <summary>
        /// Gets the NumericUpDown control from the ToolStripNumberControl
        /// </summary>
        public System.Windows.Forms.Control NumericUpDownControl
        {
            get
            {
                // The constructor always hosts a NumericUpDown, so this returns null only if
                // Control is replaced by another type.
                return this.Control as System.Windows.Forms.NumericUpDown;
            }
        }

        public decimal Value
        {
            get { return ((System.Windows.Forms.NumericUpDown)this.Control).Value; }
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside
            // Minimum..Maximum.
            set { ((System.Windows.Forms.NumericUpDown)this.Control).Value = value; }
        }

        public int DecimalPlaces
        {
            get { return ((System.Windows.Forms.NumericUpDown)this.Control).DecimalPlaces; }
            // NumericUpDown accepts only 0 to 99 decimal places.
            set { ((System.Windows.Forms.NumericUpDown)this.Control).DecimalPlaces = value; }
        }

        public bool ThousandsSeparator
        {
            get { return ((System.Windows.Forms.NumericUpDown)this.Control).ThousandsSeparator; }
            set { ((System.Windows.Forms.NumericUpDown)this.Control).ThousandsSeparator = value; }
        }

        /// <summary>
        /// Raised with this host as sender, not the inner control, so handlers see the tool strip
        /// item.
        /// </summary>
        public void OnValueChanged(object sender, EventArgs e)
        {
            if (this.valueChanged != null)
                this.valueChanged(this, e);
        }

        /// <summary>
        /// Used by sited components
        /// </summary>
        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                // Base is set first so the tracker sees the item already sited. A null value,
                // meaning removal from a container, is passed on as well.
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }

    /// <summary>
    /// This class exists so that the checkbox can be added to the top an toolstrip,
    /// and the Events can be properly hooked to and removed from inside <see cref="System.Windows.Forms.CheckBox"/>
    /// </summary>
    [System.Windows.Forms.Design.ToolStripItemDesignerAvailability(System.Windows.Forms.Design.ToolStripItemDesignerAvailability.ToolStrip)]
    public class ToolstripCheckBoxControl : System.Windows.Forms.ToolStripControlHost
    {
        #region Event handling

        /// <summary>
        /// Backing field for the ValueChanged event
        /// </summary>
        private System.EventHandler valueChanged;

        /// <summary>
        /// Create the inner control, in this case a CheckBox
        /// </summary>
        public ToolstripCheckBoxControl()
            : base(new System.Windows.Forms.CheckBox())
        {
            // This goes through the overridden Text, so it sets the caption on the hosted
            // CheckBox. The base constructor has already assigned Control, so the cast succeeds.
            this.Text = "CONSOLE LOG";
        }

        /// <summary>
        /// Subscribe control events you are interested in here.
        /// </summary>
        /// <param name="control"></param>
        protected override void OnSubscribeControlEvents(System.Windows.Forms.Control control)
        {
            // Call the base so the base events are connected.
            base.OnSubscribeControlEvents(control);

            // Cast the control to a System.Windows.Forms.CheckBox control.
            var numericUpDown = (System.Windows.Forms.CheckBox)control;

            // Add the event.
            numericUpDown.CheckedChanged += new System.EventHandler(this.OnValueChanged);
        }

        /// <summary>
        /// Unsubscribe control events you are interested in here.
        /// </summary>
        /// <param name="control"></param>
        protected override void OnUnsubscribeControlEvents(System.Windows.Forms.Control control)
        {
            // Call the base method so the basic events are unsubscribed.
            base.OnUnsubscribeControlEvents(control);

            // Cast the control to a System.Windows.Forms.CheckBox control.
            var numericUpDown = (System.Windows.Forms.CheckBox)control;

            // Remove the event.
            numericUpDown.CheckedChanged -= new System.EventHandler(this.OnValueChanged);
        }

        /// <summary>
        /// This event will be raised when the CheckedChanged event is raised on the CheckBox control.
        /// This event will allow you to use this control in the Visual Studio designer with a ValueChanged event.
        /// </summary>
        public event System.EventHandler ValueChanged
        {
            add
            {
                System.EventHandler handler;
                do
                {
                    handler = this.valueChanged;
                    System.EventHandler newHandler = (System.EventHandler)System.Delegate.Combine(handler, value);
                    // Same retry loop as the add accessor above: publish only if the field still
                    // holds the snapshot.
                    if (System.Threading.Interlocked.CompareExchange(ref this.valueChanged, newHandler, handler) == handler) break;
                } while (true);
            }
            remove
            {
                System.EventHandler handler;
                do
                {
                    handler = this.valueChanged;
                    System.EventHandler newHandler = (System.EventHandler)System.Delegate.Remove(handler, value);
                    // Same retry loop as the remove accessor above: publish only if the field
                    // still holds the snapshot.
                    if (System.Threading.Interlocked.CompareExchange(ref this.valueChanged, newHandler, handler) == handler) break;
                } while (true);
            }
        }

        #endregion


        /// <summary>
        /// Gets the CheckBox control from the CheckBoxControl
        /// </summary>
        public System.Windows.Forms.Control CheckBox
        {
            get
            {
                return this.Control as System.Windows.Forms.CheckBox;
            }
        }

        public bool Checked
        {
            get { return ((System.Windows.Forms.CheckBox)this.Control).Checked; }
            set { ((System.Windows.Forms.CheckBox)this.Control).Checked = value; }
        }

        public override string Text
        {
            get { return ((System.Windows.Forms.CheckBox)this.Control).Text; }
            // Text is kept on the CheckBox, so the host item's own text is never shown separately.
            set { ((System.Windows.Forms.CheckBox)this.Control).Text = value; }
        }


        /// <summary>
        /// The inner CheckedChanged is re-raised with this host as sender.
        /// </summary>
        public void OnValueChanged(object sender, EventArgs e)
        {
            if (this.valueChanged != null)
                this.valueChanged(this, e);
        }

        /// <summary>
        /// Used by sited components
        /// </summary>
        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
                // Called after base.Site is set. Null is passed on when the item leaves its
                // container.
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
