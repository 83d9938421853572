/*
 * Hosts a grid-square contact map in a window, fills it from a grid-square list, a log or a
 * database query, and opens a worked-QSO window filtered to a square chosen on the map. The query
 * overload of SetMap fetches a log, and the log overload builds a list of distinct uppercase
 * squares. Both then pass that list to the list overload, which checks the connection and user
 * state and then draws. The map's location event is subscribed on Load and removed on closing. Its
 * handler combines the last stored query filters with an equality filter on the chosen square.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.DAL;

namespace NORDABEX.Controls.MapControl
{
    public class FormMap : NORDABEXFormBase
    {
        private static string _X(string key) => key; // the hidden-string lookup: a key's text is its name (_ResC)
        public FormMap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the caption to the program name and extends FormId; any failure here is logged
        /// rather than rethrown, so the caller still receives a form object.
        /// </summary>
        public FormMap(string Program) : base(Program)
        {
            try
            {
                InitializeComponent();
                Text = Program;
                FormId += _X(_ResC.Lng_q9WKuX);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex,LogWriter.LogTarget.DxLogger, _X(_ResC.Exception_UwBFPk), _X(_ResC.LogFolder_cH5Hhk));
            }
        }

        private void FormMap_Load(object sender, EventArgs e)
        {
            // Subscribing in Load and removing the handler in FormClosing keeps the map from
            // calling into a form that has closed.
            ucContactMap.LocationChangedEvent += ucContactMap_LocationChangedEvent;
        }

        private void FormMap_FormClosing(object sender, FormClosingEventArgs e)
        {
            ucContactMap.LocationChangedEvent -= ucContactMap_LocationChangedEvent;
        }

        /// <summary>
        /// Being async void, nothing awaits this handler, so every exception is caught and logged
        /// here. A square that fails GridSquare.Valid is ignored without any message.
        /// </summary>
        private async void ucContactMap_LocationChangedEvent(string Gridsquare)
        {
            try
            {
                if (GridSquare.Valid(Gridsquare))
                {
                    var queryParameters = new QueryParameters();
                    // _QueryParameters stays null until SetMap(QueryParameters) runs, and then
                    // only the grid-square filter applies. Merging into a fresh object leaves the
                    // stored filters unchanged, so successive clicks do not pile up filters.
                    if (_QueryParameters != null)
                    {
                        queryParameters.MergeParameters(_QueryParameters);
                    }
                    var qp = new QueryParameter
                        { ParamName = _X(_ResC.Lbl_9P2FTs), ParamOperator = ComparisonValueEnum.Equal, ParamValue = Gridsquare, TableColumn = _X(_ResC.Lbl_nT8HkC) };
                    queryParameters.Add(qp);
                    // Reuses the open worked-QSO window; if the user closed it and it was
                    // disposed, the else branch creates a new one.
                    if (_FormWorkedQso != null && !_FormWorkedQso.IsDisposed)
                    {
                        await _FormWorkedQso.Refresh(queryParameters);
                        if (!_FormWorkedQso.Visible)
                            _FormWorkedQso.Visible = true;
                        _FormWorkedQso.BringToFront();
                    }
                    else
                    {
                        // The new window is shown first and then filled by the awaited Refresh.
                        _FormWorkedQso = new FormWorkedQso(_X(_ResC.Lng_QVQE8n));
                        _FormWorkedQso.Show();
                        await _FormWorkedQso.Refresh(queryParameters);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex,LogWriter.LogTarget.DxLogger, _X(_ResC.Exception_KhV2rf), _X(_ResC.LogFolder_cH5Hhk));
            }
        }

        public void SetMap(List<string> gridSquares)
        {
            // Draws nothing when the database is not connected or the user is not initialized; the
            // log and query overloads both end here, so this check covers them too.
            if (!ProgramStorage.DbConnected || !ProgramStorage.UserInitialized)
                return;
            try
            {
                ucContactMap.DrawGridSquare(gridSquares);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex,LogWriter.LogTarget.DxLogger, _X(_ResC.Exception_dbIPit), _X(_ResC.LogFolder_cH5Hhk));
            }
        }

        /// <summary>
        /// Collects distinct non-empty grid squares in uppercase, for example "jo65", "JO65" and ""
        /// give the single entry "JO65".
        /// </summary>
        public void SetMap(Log log)
        {
            try
            {
                    var gridsquareList = new List<string>();
                foreach (var qso in log)
                {
                    if(string.IsNullOrEmpty(qso.Gridsquare)) continue;
                    if(!gridsquareList.Contains(qso.Gridsquare.ToUpper()))
                        gridsquareList.Add(qso.Gridsquare.ToUpper());

                }
                SetMap(gridsquareList);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex,LogWriter.LogTarget.DxLogger, _X(_ResC.Exception_dbIPit), _X(_ResC.LogFolder_cH5Hhk));
            }
        }

        public void SetMap(QueryParameters queryParameters)
        {
            try
            {
                // Stores a Clone rather than the caller's reference; the stored set is what the
                // location handler merges into each grid-square query.
                _QueryParameters = (QueryParameters)queryParameters.Clone();
                var log = DatabaseManagement.CurrentDatabase.GetLog(_QueryParameters);
                var gridsquareList = new List<string>();
                foreach (var qso in log)
                {
                    if(string.IsNullOrEmpty(qso.Gridsquare)) continue;
                    if(!gridsquareList.Contains(qso.Gridsquare.ToUpper()))
                        gridsquareList.Add(qso.Gridsquare.ToUpper());

                }
                SetMap(gridsquareList);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex,LogWriter.LogTarget.DxLogger, _X(_ResC.Exception_dbIPit), _X(_ResC.LogFolder_cH5Hhk));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Private fields

        /// <summary>
        /// Single worked-QSO window that is reused across map clicks while it is not disposed.
        /// </summary>
        private FormWorkedQso _FormWorkedQso;
        /// <summary>
        /// Last query filters passed to SetMap(QueryParameters); null until that overload has run.
        /// </summary>
        private QueryParameters _QueryParameters = null;

        #endregion

        #region Component Designer generated code

        private IContainer components = null;
        private UCContactMap ucContactMap;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMap));
            this.ucContactMap = new NORDABEX.Controls.MapControl.UCContactMap();
            this.SuspendLayout();
            // 
            // ucContactMap
            // 
            this.ucContactMap.Cursor = System.Windows.Forms.Cursors.Default;
            this.ucContactMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContactMap.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucContactMap.GridsquarePrecision = 0;
            this.ucContactMap.Location = new System.Drawing.Point(0, 0);
            this.ucContactMap.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucContactMap.MaxZoom = 18;
            this.ucContactMap.MinimumSize = new System.Drawing.Size(385, 100);
            this.ucContactMap.MinZoom = 2;
            this.ucContactMap.Name = "ucContactMap";
            this.ucContactMap.Size = new System.Drawing.Size(800, 450);
            this.ucContactMap.TabIndex = 0;
            this.ucContactMap.Zoom = 2D;
            // 
            // FormMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ucContactMap);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormMap";
            this.StatisticId = 50;
            this.Text = "Log Grid-squares Map";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMap_FormClosing);
            this.Load += new System.EventHandler(this.FormMap_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
