namespace NORDABEX.Cluster
{
    partial class FormSpot
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSpot));
            this.ucSpot1 = new UCSpot();
            this.SuspendLayout();
            // 
            // ucSpot1
            // 
            this.ucSpot1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ucSpot1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSpot1.Font = new System.Drawing.Font(StringTable.Get(2125299534), 9F);
            this.ucSpot1.Location = new System.Drawing.Point(0, 0);
            this.ucSpot1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucSpot1.Name = StringTable.Get(2125293305);
            this.ucSpot1.Size = new System.Drawing.Size(461, 201);
            this.ucSpot1.TabIndex = 0;
            // 
            // FormSpot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 201);
            this.Controls.Add(this.ucSpot1);
            this.Font = new System.Drawing.Font(StringTable.Get(2125299534), 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.Get(2125299503));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = StringTable.Get(2125293294);
            this.StatisticId = 43;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSpot_FormClosing);
            this.ResumeLayout(false);
        }

        private UCSpot ucSpot1;
    }
}
