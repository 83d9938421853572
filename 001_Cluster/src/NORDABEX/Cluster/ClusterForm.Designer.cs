using System.Windows.Forms;
using NORDABEX.Controls;
using NORDABEX.Logger;

namespace NORDABEX.Cluster
{

    partial class ClusterForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClusterForm));
            this.ucCluster = new NORDABEX.Cluster.UCCluster();
            this.SuspendLayout();
            // 
            // ucCluster
            // 
            this.ucCluster.ClusterTarget = NORDABEX.Common.EventSourceEnum.CC;
            this.ucCluster.CurrentBeam = NORDABEX.Common.ClusterBeamEnum.Unknown;
            this.ucCluster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCluster.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucCluster.Location = new System.Drawing.Point(0, 0);
            this.ucCluster.LongPath = true;
            this.ucCluster.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCluster.Name = "ucCluster";
            this.ucCluster.Size = new System.Drawing.Size(933, 485);
            this.ucCluster.TabIndex = 0;
            // 
            // ClusterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 485);
            this.Controls.Add(this.ucCluster);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(50, 50);
            this.Name = "ClusterForm";
            this.StatisticId = 25;
            this.Text = "DX Cluster Window";
            this.Load += new System.EventHandler(this.ClusterForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        public override System.ComponentModel.ISite Site { 
            get => base.Site;
            set { 
                   base.Site=value;
                    Utility.PreloadOpenGl(value);
            }
        }
    }

    public partial class ClusterForm : NORDABEXFormBase
    {
        private UCCluster ucCluster;

        public ClusterForm(int Id) : base($"{nameof(ClusterForm)}{Id}")
        {
            InitializeComponent();
            ClusterId = $"{nameof(ClusterForm)}{Id}";
            Text = Text + @" #" + Id;
        }

        public string ClusterId { get => this.ucCluster.ClusterKey; set => this.ucCluster.ClusterKey = value; }



        private void ClusterForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(ucCluster.ClusterKey)) ucCluster.ClusterKey = "10007";
            }
            catch (System.Exception ex)
            {
                ex.Write("Error in Cluster window","",36);
            }
        }
    }
}
