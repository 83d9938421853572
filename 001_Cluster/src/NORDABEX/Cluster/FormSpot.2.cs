/*
 * Hosts a spot view in a fixed tool window. The control fills the whole client area, and
 * clusterItem data passed to SetData is forwarded to it. When the control raises CloseSpotEvent,
 * the window closes itself. The handler is subscribed in the constructor and removed in
 * FormClosing. Errors in each step are logged instead of rethrown.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Cluster
{
    public class FormSpot : NORDABEXFormBase
    {
        private System.ComponentModel.IContainer components = null;
        private NORDABEX.Cluster.UCSpot m_spot;

        public FormSpot()
        {
            // This must run first because it creates m_spot. Subscribing before it would
            // dereference null.
            InitializeComponent();

            try
            {
                // 事件註冊 (處理正常/錯誤關閉 根視窗)
                m_spot.CloseSpotEvent += Spot_CloseSpotEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void FormSpot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 事件解除註冊 (處理正常/錯誤關閉 根視窗)
            try
            {
                // This pairs with the constructor's subscription. Closing triggered by the event
                // itself also reaches this point.
                m_spot.CloseSpotEvent -= Spot_CloseSpotEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        // 正常/錯誤關閉 根視窗
        private void Spot_CloseSpotEvent()
        {
            try
            {
                // Close raises FormClosing, which detaches this handler.
                Close();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        public void SetData(ClusterItem clusterItem)
        {
            try
            {
                // spot setData
                m_spot.SetData(clusterItem);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSpot));
            m_spot = new NORDABEX.Cluster.UCSpot();
            this.SuspendLayout();
            // 
            // m_spot
            // 
            m_spot.BackColor = Color.FromArgb(
                64, 64, 64);
            m_spot.Dock = System.Windows.Forms.DockStyle.Fill;
            m_spot.Font = new System.Drawing.Font(@"c+The0K9Z¾u a6ßtã å łDbtat", ((float)(9)));
            m_spot.Location = new System.Drawing.Point(0, 0);
            m_spot.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            m_spot.Name = @"m_spot";
            m_spot.Size = new System.Drawing.Size(461, 201);
            m_spot.TabIndex = 0;
            // 
            // FormSpot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 201);
            this.Controls.Add(this.m_spot);
            this.Font = new System.Drawing.Font(@"c+The0K9Z¾u a6ßtã å łDbtat", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(@"¨zcºGÌêö÷SöøòöùÔoËï÷ì")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = @"FormSpot";
            this.StatisticId = 43;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSpot_FormClosing);
            this.ResumeLayout(false);

        }
    }
}
