using System;
using System.ComponentModel;
using System.Drawing;
//
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Framework;
using NORDABEX.BE;
using NORDABEX.Storage;
namespace NORDABEX.Cluster
{
    partial class ClusterRulerForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClusterRulerForm));
            this.UCClusterRuler = new NORDABEX.Cluster.UCClusterRuler();
            this.SuspendLayout();
            // 
            // UCClusterRuler
            // 
            this.UCClusterRuler.ActualBand = "20M";
            this.UCClusterRuler.AutoScroll = true;
            this.UCClusterRuler.BandMapId = "";
            this.UCClusterRuler.CenterFrequency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UCClusterRuler.ClusterTarget = NORDABEX.Common.EventSourceEnum.CLUSTER;
            this.UCClusterRuler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCClusterRuler.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.UCClusterRuler.Location = new System.Drawing.Point(0, 0);
            this.UCClusterRuler.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCClusterRuler.MinimumSize = new System.Drawing.Size(210, 474);
            this.UCClusterRuler.Name = "UCClusterRuler";
            this.UCClusterRuler.RigLocked = false;
            this.UCClusterRuler.RulerScale = 1;
            this.UCClusterRuler.Size = new System.Drawing.Size(276, 652);
            this.UCClusterRuler.TabIndex = 0;
            // 
            // ClusterRulerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 652);
            this.Controls.Add(this.UCClusterRuler);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(56, 482);
            this.Name = "ClusterRulerForm";
            this.StatisticId = 26;
            this.Text = "ClusterRuler";
            this.Load += new System.EventHandler(this.ClusterRulerForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private UCClusterRuler UCClusterRuler;
    }
}
