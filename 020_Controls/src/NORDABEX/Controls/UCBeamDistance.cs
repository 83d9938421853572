/*
 * Shows the beam headings and the distance from an origin locator to a target, and reports the two
 * headings to listeners. Callers pass locators or LatLong points to Calculate, which fills the two
 * text boxes and the distance control, stores rounded values in ShortPath and LongPath, and raises
 * BeamDistanceChangedEvent. Clear empties the display and sets both headings to -1. The distance
 * unit comes from ProgramConfig, read at construction and again whenever UserInitEvent reports
 * successful initialization.
 */
#pragma warning disable 1591
namespace NORDABEX.Controls
{
    using NORDABEX.Storage;
    using NORDABEX.Logger;
    using NORDABEX.Common;

    public partial class UCBeamDistance : NORDABEXControlBase
    {
        /// <summary>
        /// Listeners get the (ShortPath, LongPath) pair after Calculate or Clear; both are -1 after
        /// Clear.
        /// </summary>
        public event BeamDistanceChangedHandler BeamDistanceChangedEvent;
        public delegate void BeamDistanceChangedHandler(double shortPath, double longPath);
        private double _longPath;

        public double LongPath
        {
            get => _longPath;
            protected set => _longPath = value;
        }

        private double _shortPath;
        public double ShortPath
        {
            get => _shortPath;
            protected set => _shortPath = value;
        }
        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            try
            {
                // Undoes the subscription made in the constructor, so OnUserInit stops running for
                // a control whose handle is gone; a failure is only logged, and the base handler
                // still runs.
                ProgramStorage.UserInitEvent -= OnUserInit;
            }
            catch (System.Exception ex)
            {
                LogWriter.Write(ex, (LogWriter.LogTarget)0);
            }
            base.OnHandleDestroyed(e);
        }
        public UCBeamDistance()
        {
            InitializeComponent();
            ProgramStorage.UserInitEvent += OnUserInit;
            // Applies the configured unit now; OnUserInit repeats this each time initialization
            // later reports success.
            UcDistanceControl1.DistanceMetric = ProgramStorage.ProgramConfig.DistanceMetric;
            UcDistanceControl1.Reload();
        }
        private void OnUserInit(bool initialized)
        {
            try
            {
                if (initialized)
                {
                    UcDistanceControl1.DistanceMetric = ProgramStorage.ProgramConfig.DistanceMetric;
                    UcDistanceControl1.Reload();
                }
            }
            catch (System.Exception ex)
            {
                LogWriter.Write(ex, (LogWriter.LogTarget)0);
            }
        }

        protected override System.Windows.Forms.Control SnapLineControl => Label1;

        public void Calculate(LatLong target, LatLong origin = null)
        {
            try
            {
                if (origin != null)
                {
                    // Both points are turned into locator strings so that the string overload does
                    // all of the computation and raises the event.
                    Calculate(GridSquare.LatLongToLocator(target), GridSquare.LatLongToLocator(origin));
                }
                else
                {
                    Calculate(GridSquare.LatLongToLocator(target));
                }
            }
            catch (System.Exception ex)
            {
                LogWriter.Write(ex, (LogWriter.LogTarget)0);
            }
        }

        public void Calculate(string target, string origin = "")
        {
            double azimuth;
            try
            {
                if (GridSquare.Valid(target))
                {
                    // With no origin given, the station locator from RunningConfig is used; with
                    // no running config there is nothing to measure from, so the display is
                    // cleared.
                    if (string.IsNullOrWhiteSpace(origin))
                    {
                        if (ProgramStorage.RunningConfig != null)
                        {
                            origin = ProgramStorage.RunningConfig.StationLocator;
                        }
                        else
                        {
                            Clear();
                            return;
                        }
                    }
                    azimuth = GridSquare.Azimuth(origin, target);
                    // Stored headings are rounded to one decimal, so 47.26 becomes 47.3; LongPath
                    // takes the reverse azimuth.
                    ShortPath = System.Math.Round(azimuth, 1);
                    LongPath = System.Math.Round(GridSquare.ReverseAzimuth(azimuth), 1);
                    tbLP.Text = string.Format("{0:0.0}", azimuth);
                    tbSP.Text = string.Format("{0:0.0}", GridSquare.ReverseAzimuth(azimuth));
                    // The distance is rounded to whole units in the configured metric.
                    UcDistanceControl1.Distance = System.Math.Round(GridSquare.Distance(origin, target));
                }
                else
                {
                    Clear();
                }
                return;
            }
            catch (System.Exception ex)
            {
                LogWriter.Write(ex, (LogWriter.LogTarget)0);
                Clear();
            }
            finally
            {
                // This runs on every exit, including the paths through Clear, which has already
                // raised the event, so listeners can receive the -1 pair twice.
                BeamDistanceChangedEvent?.Invoke(ShortPath, LongPath);
            }
        }
        public void Clear()
        {
            try
            {
                tbLP.Text = string.Empty;
                tbSP.Text = string.Empty;
                UcDistanceControl1.Distance = 0;
                // -1 marks that no heading is available.
                LongPath = -1;
                ShortPath = -1;
                BeamDistanceChangedEvent?.Invoke(ShortPath, LongPath);

            }
            catch (System.Exception ex)
            {
                LogWriter.Write(ex, (LogWriter.LogTarget)0);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#pragma warning restore 1591
