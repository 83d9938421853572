/*
 * Shows a fixed-size window that cannot be maximized, whose single label layout control fills the
 * whole client area.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NORDABEX.Controls;

namespace NORDABEX.OUTPUT
{
    public class LabelDefinitionForm : NORDABEXFormBase
    {
        private IContainer components;
        private ucLabelLayout labelLayout;

        public LabelDefinitionForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LabelDefinitionForm));
            labelLayout = new ucLabelLayout();
            SuspendLayout();
            labelLayout.Dock = DockStyle.Fill;
            labelLayout.Font = new Font(ResourceIds.GetString(-135319100), 9f);
            labelLayout.Location = new Point(0, 0);
            labelLayout.Margin = new Padding(4, 3, 4, 3);
            labelLayout.Name = ResourceIds.GetString(-135319137);
            labelLayout.Size = new Size(684, 425);
            labelLayout.TabIndex = 0;
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(684, 425);
            Controls.Add(labelLayout);
            Font = new Font(ResourceIds.GetString(-135319100), 9f);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject(ResourceIds.GetString(-135319085));
            Margin = new Padding(4, 3, 4, 3);
            MaximizeBox = false;
            Name = ResourceIds.GetString(-135319134);
            StatisticId = 62;
            Text = ResourceIds.GetString(-135319476);
            ResumeLayout(false);
        }
    }
}
