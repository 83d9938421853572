using System.Windows.Forms;

using NORDABEX.Common;


namespace NORDABEX.Controls
{
    public partial class UCBeamDistance : NORDABEXControlBase
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            tbLP = new TextBox();
            UcDistanceControl1 = new UCDistanceControl();
            tbSP = new TextBox();
            Label2 = new Label();
            Label1 = new Label();
            SuspendLayout();
            //
            //tbLP
            //
            tbLP.BackColor = System.Drawing.Color.LightSteelBlue;
            tbLP.ForeColor = System.Drawing.Color.Black;
            tbLP.Location = new System.Drawing.Point(18, 0);
            tbLP.Name = "tbLP";
            tbLP.ReadOnly = true;
            tbLP.Size = new System.Drawing.Size(47, 22);
            tbLP.TabIndex = 32;
            //
            //Ucdistancecontrol1
            //
            UcDistanceControl1.BackColor = System.Drawing.Color.LightSteelBlue;
            UcDistanceControl1.BorderStyle = BorderStyle.FixedSingle;
            UcDistanceControl1.Distance = 0d;
            UcDistanceControl1.DistanceMetric = DistanceMetricEnum.Kilometers;
            UcDistanceControl1.ForeColor = System.Drawing.Color.Black;
            UcDistanceControl1.Location = new System.Drawing.Point(130, 0);
            UcDistanceControl1.Name = "UcDistanceControl1";
            UcDistanceControl1.Ro = false;
            UcDistanceControl1.Size = new System.Drawing.Size(66, 22);
            UcDistanceControl1.TabIndex = 35;
            UcDistanceControl1.Text = "UcDistanceControl1";
            //
            //tbSP
            //
            tbSP.BackColor = System.Drawing.Color.LightSteelBlue;
            tbSP.ForeColor = System.Drawing.Color.Black;
            tbSP.Location = new System.Drawing.Point(81, 0);
            tbSP.Name = "tbSP";
            tbSP.ReadOnly = true;
            tbSP.Size = new System.Drawing.Size(47, 22);
            tbSP.TabIndex = 34;
            //
            //Label2
            //
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(63, 3);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(20, 14);
            Label2.TabIndex = 33;
            Label2.Text = "SP:";
            //
            //Label1
            //
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(-2, 3);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(21, 14);
            Label1.TabIndex = 31;
            Label1.Text = "LP:";
            //
            //UCBeamDistance
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tbLP);
            Controls.Add(UcDistanceControl1);
            Controls.Add(tbSP);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Name = "UCBeamDistance";
            Size = new System.Drawing.Size(197, 22);
            ResumeLayout(false);
            PerformLayout();

        }

        private TextBox tbLP;
        private UCDistanceControl UcDistanceControl1;
        private TextBox tbSP;
        private Label Label2;
        private Label Label1;
    }
}
