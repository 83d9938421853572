using System.Windows.Forms;

namespace NORDABEX.Controls.ConfirmationControl
{
    partial class UCDefaultConfirmation
    { 
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cbConfirmationType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSent = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbReceived = new System.Windows.Forms.ComboBox();
            this.lblReceived = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbConfirmationType
            // 
            this.cbConfirmationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfirmationType.FormattingEnabled = true;
            this.cbConfirmationType.Location = new System.Drawing.Point(50, 2);
            this.cbConfirmationType.Name = "cbConfirmationType";
            this.cbConfirmationType.Size = new System.Drawing.Size(135, 22);
            this.cbConfirmationType.TabIndex = 0;
            this.cbConfirmationType.SelectedIndexChanged += new System.EventHandler(this.cbConfirmationType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Type:";
            // 
            // cbSent
            // 
            this.cbSent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSent.FormattingEnabled = true;
            this.cbSent.Location = new System.Drawing.Point(50, 30);
            this.cbSent.Name = "cbSent";
            this.cbSent.Size = new System.Drawing.Size(135, 22);
            this.cbSent.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Sent:";
            // 
            // cbReceived
            // 
            this.cbReceived.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReceived.FormattingEnabled = true;
            this.cbReceived.Location = new System.Drawing.Point(233, 30);
            this.cbReceived.Name = "cbReceived";
            this.cbReceived.Size = new System.Drawing.Size(135, 22);
            this.cbReceived.TabIndex = 2;
            // 
            // lblReceived
            // 
            this.lblReceived.AutoSize = true;
            this.lblReceived.Location = new System.Drawing.Point(188, 33);
            this.lblReceived.Name = "lblReceived";
            this.lblReceived.Size = new System.Drawing.Size(33, 14);
            this.lblReceived.TabIndex = 5;
            this.lblReceived.Text = "Recv:";
            // 
            // btnApply
            // 
            this.btnApply.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.pencil;
            this.btnApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnApply.Location = new System.Drawing.Point(232, 0);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(28, 26);
            this.btnApply.TabIndex = 3;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Visible = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.delete;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDelete.Location = new System.Drawing.Point(264, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(28, 26);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // UCDefaultConfirmation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.lblReceived);
            this.Controls.Add(this.cbReceived);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbSent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbConfirmationType);
            this.MaximumSize = new System.Drawing.Size(373, 113);
            this.Name = "UCDefaultConfirmation";
            this.Size = new System.Drawing.Size(373, 58);
            this.Load += new System.EventHandler(this.UCDefaultConfirmationType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbConfirmationType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbSent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbReceived;
        private System.Windows.Forms.Label lblReceived;
        private Button btnApply;
        private Button btnDelete;
    }
}
