using System.Windows.Forms;
using NORDABEX.Controls;
using NORDABEX.Logger;

namespace NORDABEX.Cluster
{
    partial class ClusterRulerForm
    {
        private System.ComponentModel.IContainer components = null;
        private UCClusterRuler ucClusterRuler;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClusterRulerForm));
            this.ucClusterRuler = new NORDABEX.Cluster.UCClusterRuler();
            this.SuspendLayout();
            // 
            // ucClusterRuler
            // 
            this.ucClusterRuler.ActualBand = "160";
            this.ucClusterRuler.AutoScroll = true;
            this.ucClusterRuler.BandMapId = "";
            this.ucClusterRuler.CenterFrequency = 0m;
            this.ucClusterRuler.ClusterTarget = NORDABEX.Common.EventSourceEnum.CC;
            this.ucClusterRuler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucClusterRuler.Font = new System.Drawing.Font("Verdana", 9F);
            this.ucClusterRuler.Location = new System.Drawing.Point(0, 0);
            this.ucClusterRuler.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucClusterRuler.MinimumSize = new System.Drawing.Size(210, 474);
            this.ucClusterRuler.Name = "ucClusterRuler";
            this.ucClusterRuler.RigLocked = false;
            this.ucClusterRuler.RulerScale = 1;
            this.ucClusterRuler.Size = new System.Drawing.Size(276, 652);
            this.ucClusterRuler.TabIndex = 0;
            // 
            // ClusterRulerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 652);
            this.Controls.Add(this.ucClusterRuler);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(56, 482);
            this.Name = "ClusterRulerForm";
            this.StatisticId = 26;
            this.Text = "Cluster Band Map";
            this.Load += new System.EventHandler(this.ClusterRulerForm_Load);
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
                base.Site = value;
                     Utility.PreloadOpenGl(value);
                }
            }
    }

    public partial class ClusterRulerForm : NORDABEXFormBase
    {
        public ClusterRulerForm(int Id) : base($"{nameof(ClusterRulerForm)}{Id}")
        {
            InitializeComponent();
            this.BandMapId = $"{nameof(ClusterRulerForm)}{Id}";
            this.Text = this.Text + " #" + Id;
        }

        public string ActualBand { get => this.ucClusterRuler.ActualBand; set => this.ucClusterRuler.SetConfiguration(value, -1); }
        public int ActualScale { get => this.ucClusterRuler.RulerScale; set => this.ucClusterRuler.RulerScale = value; }



        public string BandMapId { get => ucClusterRuler.BandMapId; set => ucClusterRuler.BandMapId = value; }

        private bool IsBorder(int a, int b, int delta)
        {
            int d = a - b + 15;
            return d > 0 && d <= delta;
        }



        protected override void OnResizeEnd(System.EventArgs e)
        {
            try
            {
                base.OnResizeEnd(e);
                var screen = Screen.FromPoint(this.Location);

                if (IsBorder(this.Left, screen.WorkingArea.Left, 50))
                {
                    this.Left = screen.WorkingArea.Left;
                    return;
                }

                if (IsBorder(this.Top, screen.WorkingArea.Top, 50))
                {
                    this.Top = screen.WorkingArea.Top;
                    return;
                }

                if (IsBorder(screen.WorkingArea.Right, this.Right, 50))
                {
                    this.Left = screen.WorkingArea.Right - this.Width;
                    return;
                }

                if (IsBorder(screen.WorkingArea.Bottom, this.Bottom, 50))
                {
                    this.Top = screen.WorkingArea.Bottom - this.Height;
                    return;
                }

                foreach (System.Windows.Forms.Form f in Application.OpenForms)
                {
                    if (f.GetType() == typeof(ClusterRulerForm))
                        if (((NORDABEXFormBase)f).FormUniqueId != this.FormUniqueId)
                        {
                            if (IsBorder(this.Left, f.Bounds.Right, 50))
                            {
                                this.Left = f.Bounds.Right - 15;
                                this.Top = f.Top;
                                return;
                            }

                            if (IsBorder(this.Right, f.Left, 50))
                            {
                                this.Left = f.Left - this.Width + 15;
                                this.Top = f.Top;
                                return;
                            }
                        }
                }
            }
            catch (System.Exception ex)
            { 
                ex.Write ("OnResizeEnd Error", "", 90);
            }
        }

        private void ClusterRulerForm_Load(object sender, System.EventArgs e)
        {
        }
    }
}
