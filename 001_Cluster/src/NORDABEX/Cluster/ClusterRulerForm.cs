/*
 * Hosts a docked band-map ruler control and passes its band, scale and map id through as
 * properties. When a resize or move ends, the form snaps to a working-area edge of the screen
 * containing its top-left corner, checking left, top, right and bottom in that order. Only if none
 * is near does it snap beside another ClusterRulerForm. The first match moves the form and ends
 * the handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
//
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Framework;
using NORDABEX.BE;
using NORDABEX.Storage;
namespace NORDABEX.Cluster
{
    /// <summary>
    /// ClusterRulerformメイン.
    /// </summary>
    public partial class ClusterRulerForm : NORDABEXFormBase
    {
        /// <summary>
        /// 初期化.
        /// </summary>
        public ClusterRulerForm(int index) : base("ClusterRulerForm" + index.ToString())
        {
            InitializeComponent();
            // UCClusterRuler is created in InitializeComponent with an empty BandMapId, so this
            // assignment must come after it.
            BandMapId = StringTable.Get(-19420900) + index.ToString();
            Text = Text + StringTable.Get(-19420787) + index.ToString();
        }

        //--------------------------------------------------------
        /// <summary>
        /// 現在のバンド.
        /// </summary>
        public string ActualBand
        {
            get => UCClusterRuler.ActualBand;
            // The setter calls SetConfiguration with -1 instead of assigning the property, so the
            // getter returns whatever the control holds after that call.
            set => UCClusterRuler.SetConfiguration(value, -1);
        }
        /// <summary>
        /// ルーラーのスケール倍数.
        /// </summary>
        public int ActualScale
        {
            get => UCClusterRuler.RulerScale;
            set => UCClusterRuler.RulerScale = value;
        }
        /// <summary>
        /// バンドマップの識別子.
        /// </summary>
        public string BandMapId
        {
            get => UCClusterRuler.BandMapId;
            set => UCClusterRuler.BandMapId = value;
        }
        //--------------------------------------------------------
        /// <summary>
        /// フォーム境界判定.
        /// </summary>
        private bool ApproachingSide(int position, int edge, int range)
        {
            // This is true when position lies between edge-14 and edge+range-15. With edge 0 and
            // range 50, positions -14 to 35 snap, 36 gives judge 51 and -15 gives 0.
            int judge = (position - edge) + 15;
            return 0 < judge && judge <= range;
        }

        //--------------------------------------------------------
        /// <summary>
        /// リサイズ終了時の処理.
        /// </summary>
        protected override void OnResizeEnd(EventArgs e)
        {
            try
            {
                // The base call runs first, so ResizeEnd handlers see the bounds before snapping.
                base.OnResizeEnd(e);

                Screen currentScreen = Screen.FromPoint(this.Location);

                //-------------------
                //-- 画面端にスナップ
                // 左辺
                if (ApproachingSide(this.Left, currentScreen.WorkingArea.Left, 50))
                {
                    this.Left = currentScreen.WorkingArea.Left;
                    // Returning here means a form near both the left and top edges snaps only to
                    // the left.
                    return;
                }
                // 上辺
                if (ApproachingSide(this.Top, currentScreen.WorkingArea.Top, 50))
                {
                    this.Top = currentScreen.WorkingArea.Top;
                    return;
                }
                // 右辺
                if (ApproachingSide(currentScreen.WorkingArea.Right, this.Right, 50))
                {
                    // The arguments are swapped above, so a work-area Right of 1920 and a form
                    // Right of 1900 give judge 35 and the form moves flush right.
                    this.Left = currentScreen.WorkingArea.Right - this.Width;
                    return;
                }
                // 下辺
                if (ApproachingSide(currentScreen.WorkingArea.Bottom, this.Bottom, 50))
                {
                    this.Top = currentScreen.WorkingArea.Bottom - this.Height;
                    return;
                }

                //-------------------
                //--他Formにスナップ
                foreach (Form f in Application.OpenForms)
                {
                    // Only an exact ClusterRulerForm type matches, and the FormUniqueId check
                    // skips this form itself.
                    if (f.GetType() == typeof(ClusterRulerForm)) //他のFormに重ならないように位置を調節する。
                    {
                        if ((f as NORDABEXFormBase).FormUniqueId != this.FormUniqueId)
                        {
                            //左辺
                            if (ApproachingSide(this.Left, f.Bounds.Right, 50))
                            {
                                // If the other form's Right is 500 and this Left is 520, judge is
                                // 35, so Left becomes 485, overlapping by 15 with tops aligned.
                                this.Left = f.Bounds.Right - 15;
                                this.Top = f.Top;
                                return;
                            }
                            //右辺
                            if (ApproachingSide(this.Right, f.Left, 50))
                            {
                                // The form is placed so its Right equals f.Left+15, mirroring the
                                // left-side case.
                                this.Left = f.Left - this.Width + 15;
                                this.Top = f.Top;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failed snap leaves the form where the user
                // dropped it.
                LogWriter.Write(ex);
            }
            return;
        }
        //--------------------------------------------------------
        /// <summary>
        /// フォームロード.
        /// </summary>
        private void ClusterRulerForm_Load(object sender, EventArgs e)
        {

        }
        //--------------------------------------------------------
        /// <summary>
        /// サイトの設定。
        /// </summary>
        public override System.ComponentModel.ISite Site
        {
            get => base.Site;
            set
            {
                base.Site = value;
                SiteBinder.Bind(value);
            }
        }

    }
}
