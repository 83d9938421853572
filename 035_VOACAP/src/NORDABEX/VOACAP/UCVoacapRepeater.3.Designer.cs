using System;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.BE.VOACAP;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Controls;
using NORDABEX.Storage;
using System.Threading;
using System.Threading.Tasks;

namespace NORDABEX.VOACAP
{
    public partial class UCVoacapRepeater : NORDABEXControlBase
    {
        #region Properties
        public VoacapSourceEnum VoacapSource
        {
            get => _voacapSource;
            set => _voacapSource = value;
        }
        #endregion

        #region Constructor
        public UCVoacapRepeater()
        {
            InitializeComponent();

            try
            {
                ProgramStorage.RefreshVoacapEvent += ProgramStorage_RefreshVoacapEvent;
                ProgramStorage.ClearVoacapEvent += ProgramStorage_ClearVoacapEvent;
                ProgramStorage.UserInitEvent += ProgramStorage_UserInitEvent;

                _cbBandtoVoacap.SelectedIndex = _cbBandtoVoacap.FindStringExact(dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468460));

                _cbBandtoVoacap.SelectedIndexChanged += _cbBandtoVoacap_SelectedIndexChanged;

                _chartLevels.ChartAreas[0].AxisX.IsMarginVisible = false;
                _chartLevels.ChartAreas[0].AxisX.IsStartedFromZero = false;
                _chartLevels.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468121)].YAxisType = AxisType.Primary;
                _chartLevels.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468327)].YAxisType = AxisType.Primary;
                _chartLevels.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468292)].YAxisType = AxisType.Primary;


                _chartRel.ChartAreas[0].AxisX.IsMarginVisible = false;
                _chartRel.ChartAreas[0].AxisX.IsStartedFromZero = false;
                _chartRel.ChartAreas[0].AxisY.Maximum = 100;
                _chartRel.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468339)].YAxisType = AxisType.Primary;

                _chartSDBW.ChartAreas[0].AxisX.IsMarginVisible = false;
                _chartSDBW.ChartAreas[0].AxisX.IsStartedFromZero = false;
                _chartSDBW.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468345)].YAxisType = AxisType.Primary;

                _lblPrompt2.Visible = !ProgramStorage.RunningConfig.EnableVoacapCalculations;

                _cbSource.Items.AddRange(FwHam.EnumerationToArray(typeof(VoacapSourceEnum), false));
                _cbSource.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                foreach (TabPage page in _tcCharts.TabPages)
                {
                    page.Show();
                }

                _tcCharts.TabPages[0].Show();
            }
        }
        #endregion
        #region Methods
        private void UCVoacapRepeater_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Events
        private void ProgramStorage_ClearVoacapEvent()
        {
            Clear(true);
        }

        /// <summary>
        /// Handles new prediction parameters and redraws them when their source is the selected one.
        /// </summary>
        /// <param name="voacapParameters"></param>
        private void ProgramStorage_RefreshVoacapEvent(BE.VOACAP.VoacapParameters voacapParameters)
        {
            try
            {
                if (voacapParameters.VoacapSource.ToString() == _cbSource.Text)
                {
                    _voacapParameters = (VoacapParameters)voacapParameters.Clone();

                    CalculateAndDisplayAsync(string.Empty);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Handles user initialization.
        /// </summary>
        /// <param name="init"></param>
        private void ProgramStorage_UserInitEvent(bool init)
        {
            try
            {
                _lblPrompt2.Visible = !ProgramStorage.RunningConfig.EnableVoacapCalculations;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// This event is raised when control is destroyed.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                _cbBandtoVoacap.SelectedIndexChanged -= _cbBandtoVoacap_SelectedIndexChanged;

                ProgramStorage.UserInitEvent -= ProgramStorage_UserInitEvent;

                ProgramStorage.RefreshVoacapEvent -= ProgramStorage_RefreshVoacapEvent;

                ProgramStorage.ClearVoacapEvent -= ProgramStorage_ClearVoacapEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// This event is raised when the selected band index changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _cbBandtoVoacap_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_voacapParameters != null)
                {
                    CalculateAndDisplayAsync(string.Empty);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion
        #region Fields
        private static SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1, 1);
        private VoacapParameters _voacapParameters = new VoacapParameters();
        private VoacapSourceEnum _voacapSource;
        #endregion

        #region Members
        private async void CalculateAndDisplayAsync(string band)
        {
            if (_voacapParameters == null || _voacapParameters.Calculations.Valid == false)
                return;

            try
            {
                await _semaphoreSlim.WaitAsync();

                var task = Task.Run(() => InvokeCalculateAndDisplay(band));
                await task;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        private void InvokeCalculateAndDisplay(string band)
        {
            this.InvokeIfRequired(control => control.Invoke(new EventHandler(
            delegate (object sender, EventArgs e)
            {
                try
                {
                    _chartLevels.Series.SuspendUpdates();
                    _chartRel.Series.SuspendUpdates();
                    _chartSDBW.Series.SuspendUpdates();

                    _chartLevels.Annotations.SuspendUpdates();
                    _chartRel.Annotations.SuspendUpdates();
                    _chartSDBW.Annotations.SuspendUpdates();

                    Clear(false);

                    _txtLog.AddText(_voacapParameters.Calculations.RawData);

                    double frequency = 0;

                    string text = string.IsNullOrEmpty(band) ? _cbBandtoVoacap.Text : band;

                    // Get frequency.
                    frequency = FwHam.GetFrequencyFromBand(text);
                    if (frequency == 0)
                    {
                        _lblPrompt.Visible = true;
                        _lblReport.Visible = false;
                        return;
                    }

                    _lblPrompt.Visible = false;

                    _lblReport.Text = _voacapParameters.Calculations.Circuit;

                    _lblReport.Visible = true;

                    foreach (Prediction result in _voacapParameters.Calculations.Items.Where(p => p.Freq == frequency).OrderBy(p => p.Hour))
                    {
                        if (result.IsMuf == dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468113))
                        {
                            _chartLevels.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468121)].Points.AddXY(result.Hour, result.Snr);

                            _chartLevels.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468292)].Points.Add(new double[] { result.SnrUp, result.SnrLw });

                            _chartLevels.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468327)].Points.AddXY(result.Hour, result.Snrxx);

                            _chartRel.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468339)].Points.AddXY(result.Hour, result.Rel * 100);

                            _chartSDBW.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468345)].Points.AddXY(result.Hour, result.SDbw);
                        }
                    }

                    VerticalLineAnnotation verticalLineAnnotation = new VerticalLineAnnotation();
                    verticalLineAnnotation.AxisX = _chartLevels.ChartAreas[0].AxisX;
                    verticalLineAnnotation.AllowMoving = true;
                    verticalLineAnnotation.IsInfinitive = true;
                    verticalLineAnnotation.ClipToChartArea = _chartLevels.ChartAreas[0].Name;
                    verticalLineAnnotation.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468308);
                    verticalLineAnnotation.LineColor = Color.Red;
                    verticalLineAnnotation.LineWidth = 2;
                    verticalLineAnnotation.X = DateTime.UtcNow.Hour + DateTime.UtcNow.Minute / 60.0 * 100 / 100;
                    _chartLevels.Annotations.Add(verticalLineAnnotation);

                    verticalLineAnnotation = new VerticalLineAnnotation();
                    verticalLineAnnotation.AxisX = _chartRel.ChartAreas[0].AxisX;
                    verticalLineAnnotation.AllowMoving = true;
                    verticalLineAnnotation.IsInfinitive = true;
                    verticalLineAnnotation.ClipToChartArea = _chartRel.ChartAreas[0].Name;
                    verticalLineAnnotation.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468308);
                    verticalLineAnnotation.LineColor = Color.Red;
                    verticalLineAnnotation.LineWidth = 2;
                    verticalLineAnnotation.X = DateTime.UtcNow.Hour + DateTime.UtcNow.Minute / 60.0 * 100 / 100;
                    _chartRel.Annotations.Add(verticalLineAnnotation);

                    verticalLineAnnotation = new VerticalLineAnnotation();
                    verticalLineAnnotation.AxisX = _chartSDBW.ChartAreas[0].AxisX;
                    verticalLineAnnotation.AllowMoving = true;
                    verticalLineAnnotation.IsInfinitive = true;
                    verticalLineAnnotation.ClipToChartArea = _chartSDBW.ChartAreas[0].Name;
                    verticalLineAnnotation.Name = dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468308);
                    verticalLineAnnotation.LineColor = Color.Red;
                    verticalLineAnnotation.LineWidth = 2;
                    verticalLineAnnotation.X = DateTime.UtcNow.Hour + DateTime.UtcNow.Minute / 60.0 * 100 / 100;
                    _chartSDBW.Annotations.Add(verticalLineAnnotation);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    _chartLevels.Series.ResumeUpdates();
                    _chartRel.Series.ResumeUpdates();
                    _chartSDBW.Series.ResumeUpdates();

                    _chartLevels.Annotations.ResumeUpdates();
                    _chartRel.Annotations.ResumeUpdates();
                    _chartSDBW.Annotations.ResumeUpdates();
                }
            })));
        }

        /// <summary>
        /// This member clears the voacap info on display.
        /// </summary>
        /// <param name="clear"></param>
        public void Clear(bool clear)
        {
            try
            {
                if (clear)
                {
                    _lblPrompt.Visible = true;
                    _lblReport.Text = string.Empty;
                    _lblReport.Visible = false;
                    _voacapParameters = null;
                }

                _txtLog.Clear();

                _chartLevels.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468121)].Points.Clear();
                _chartLevels.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468292)].Points.Clear();
                _chartLevels.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468327)].Points.Clear();
                _chartRel.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468339)].Points.Clear();
                _chartSDBW.Series[dje_zJXXELW8URGZW7MMZQ6NJ5TK4KF8FM5YBKW_ejd.dje_zB7PFV78N_ejd(768468345)].Points.Clear();

                _chartLevels.Annotations.Clear();
                _chartRel.Annotations.Clear();
                _chartSDBW.Annotations.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion
    }
}
