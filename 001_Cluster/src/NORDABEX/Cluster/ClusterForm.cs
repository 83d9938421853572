/*
 * Hosts a docked cluster control and ties the form's identity to it. The constructor passes an
 * index-based name to the base form, sets the control's cluster key, and appends the index to the
 * title. ClusterId reads and writes that key on the control, and on load a blank key falls back to
 * "_ALL". Setting Site also hands the new site to SiteBinder.Bind.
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
    public partial class ClusterForm : NORDABEXFormBase
    {
        public ClusterForm(int index) : base("ClusterForm" + index.ToString())
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the setter writes to UCCluster, which
            // is created there; index 3 gives a key ending in "3".
            ClusterId = StringTable.Get(-19420699) + index.ToString();
            Text = Text + StringTable.Get(-19420787) + index.ToString();
        }
        //--------------------------------------------------------
        public string ClusterId
        {
            get => UCCluster.ClusterKey;
            set => UCCluster.ClusterKey = value;
        }
        //--------------------------------------------------------
        /// <summary>
        /// フォーム起動時の初期化処理.
        /// </summary>
        private void ClusterForm_Load(object sender, EventArgs e)
        {
            try
            {
                // ClusterId is public, so a caller may blank it after construction; null, empty or
                // whitespace keys all become "_ALL" here.
                if (string.IsNullOrWhiteSpace(UCCluster.ClusterKey))
                    UCCluster.ClusterKey = "_ALL";
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the form still opens.
                LogWriter.Write(ex);
            }
            return;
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
