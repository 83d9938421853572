/*
 * Shows a stored distance as formatted text in a read-only TextBox, formatting it according to the
 * configured distance metric. The metric is read from ProgramStorage.ProgramConfig at construction
 * and again whenever the static ProgramStorage.UserInitEvent fires with true. Each time, the
 * Distance setter is reapplied so Text matches the metric. The handler is detached when the window
 * handle is destroyed, and errors in either step are logged rather than thrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Controls
{
    public class UCDistanceControl : TextBox
    {
        /// <summary>
        /// Changing this alone leaves Text stale, so set Distance or call Reload afterwards.
        /// </summary>
        private DistanceMetricEnum _distanceMetric;
        private double _distance = 0.00;
        private bool _RO; 

        public UCDistanceControl()
        {
            ReadOnly = true;
            ProgramStorage.UserInitEvent += new ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);
            // The metric must be set before Distance, because the Distance setter reads it to
            // choose the format.
            DistanceMetric = ProgramStorage.ProgramConfig.DistanceMetric;
            Distance = _distance; 
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // A new delegate for the same method on the same instance compares equal, so this
                // removes the constructor's subscription; without it the static event keeps
                // referencing the control.
                ProgramStorage.UserInitEvent -= new ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR, UC_DistanceControl.UC_DISTANCECONTROL_SW5h1, UC_DistanceControl.UC_DISTANCECONTROL_SW4, 38); 
            }
            base.OnHandleDestroyed(e);
        }

        private void ProgramStorage_UserInitEvent(bool occurred)
        {
            try
            {
                // A false notification leaves the metric and Text unchanged.
                if (occurred)
                {
                    DistanceMetric = ProgramStorage.ProgramConfig.DistanceMetric;
                    Distance = _distance; 

                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR, UC_DistanceControl.UC_DISTANCECONTROL_SW5h2, UC_DistanceControl.UC_DISTANCECONTROL_SW4, 59); 
            }
        }

        public bool Ro
        {
            get { return _RO;}
            set 
            {
                _RO = value;
                this.ReadOnly = value; 
                if (value)
                {
                    this.BorderStyle = BorderStyle.None;
                    // Only the default window colour is swapped for the grey, so a custom
                    // BackColor survives toggling, and the else branch restores only that exact
                    // grey.
                    if (this.BackColor == SystemColors.Window)
                    {
                        this.BackColor = Color.FromArgb(215, 213, 200); 
                    }
                }
                else
                {
                    this.BorderStyle = BorderStyle.FixedSingle;
                    if (this.BackColor == Color.FromArgb(215, 213, 200))
                    {
                        this.BackColor = SystemColors.Window;
                    }
                }

            }
        }

        public double Distance
        {
            get { return _distance; }
            set
            {
                _distance = value;
                // For mile the stored value is shown unscaled; otherwise it is multiplied by
                // 0.621371, so 10 is formatted as 6.21371, and a different suffix is appended.
                if (_distanceMetric == DistanceMetricEnum.mile)
                {
                    this.Text = string.Format(UC_DistanceControl.UC_DISTANCECONTROL_SW1, _distance ) + UC_DistanceControl.UC_DISTANCECONTROL_SW2; 
                }
                else
                {
                    this.Text = string.Format(UC_DistanceControl.UC_DISTANCECONTROL_SW1, _distance * 0.621371 ) + UC_DistanceControl.UC_DISTANCECONTROL_SW3; 
                }
            }
        }

        public void Reload()
        {
            // Reassigning the same value re-renders Text with whatever metric is current.
            this.Distance = _distance; 
        }

        public DistanceMetricEnum DistanceMetric
        {
            get { return _distanceMetric; }
            set 
            { 
                _distanceMetric = value; 
            }
        }

        public override ISite Site
        {get =>  base.Site;
            set
             {
                base.Site = value;
                // The guard runs after base.Site is assigned and receives the new site.
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
