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
    partial class ClusterForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClusterForm));
            this.UCCluster = new NORDABEX.Cluster.UCCluster();
            this.SuspendLayout();
            // 
            // UCCluster
            // 
            this.UCCluster.ClusterTarget = NORDABEX.Common.EventSourceEnum.CLUSTER;
            this.UCCluster.CurrentBeam = NORDABEX.Common.ClusterBeamEnum.UNKNOWN;
            this.UCCluster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCCluster.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.UCCluster.Location = new System.Drawing.Point(0, 0);
            this.UCCluster.LongPath = true;
            this.UCCluster.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCCluster.Name = "UCCluster";
            this.UCCluster.Size = new System.Drawing.Size(933, 485);
            this.UCCluster.TabIndex = 0;
            // 
            // ClusterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 485);
            this.Controls.Add(this.UCCluster);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(50, 50);
            this.Name = "ClusterForm";
            this.StatisticId = 25;
            this.Text = "Cluster";
            this.Load += new System.EventHandler(this.ClusterForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private UCCluster UCCluster;
    }
}
