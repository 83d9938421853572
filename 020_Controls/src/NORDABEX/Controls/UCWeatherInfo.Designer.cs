namespace NORDABEX.Controls
{
    partial class UCWeatherInfo
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlp_MetarInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_WindVar_Speed = new System.Windows.Forms.Label();
            this.lbl_CloudBasePressuse = new System.Windows.Forms.Label();
            this.pbx_Weather_Condition = new System.Windows.Forms.PictureBox();
            this.pbx_Wind_Speed = new System.Windows.Forms.PictureBox();
            this.lbl_RawMetar_tit = new System.Windows.Forms.Label();
            this.lbl_Header = new System.Windows.Forms.Label();
            this.pbx_RadarInfo = new System.Windows.Forms.PictureBox();
            this.lbl_RawMetar = new System.Windows.Forms.Label();
            this.btn_RefreshMetar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tlp_MetarInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Weather_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Wind_Speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_RadarInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_MetarInfo
            // 
            this.tlp_MetarInfo.ColumnCount = 3;
            this.tlp_MetarInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_MetarInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MetarInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_MetarInfo.Controls.Add(this.lbl_WindVar_Speed, 1, 2);
            this.tlp_MetarInfo.Controls.Add(this.lbl_CloudBasePressuse, 1, 1);
            this.tlp_MetarInfo.Controls.Add(this.pbx_Weather_Condition, 0, 0);
            this.tlp_MetarInfo.Controls.Add(this.pbx_Wind_Speed, 0, 1);
            this.tlp_MetarInfo.Controls.Add(this.lbl_Header, 1, 0);
            this.tlp_MetarInfo.Controls.Add(this.pbx_RadarInfo, 0, 2);
            this.tlp_MetarInfo.Controls.Add(this.lbl_RawMetar_tit, 0, 3);
            this.tlp_MetarInfo.Controls.Add(this.lbl_RawMetar, 1, 3);
            this.tlp_MetarInfo.Controls.Add(this.btn_RefreshMetar, 2, 3);
            this.tlp_MetarInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_MetarInfo.Location = new System.Drawing.Point(0, 0);
            this.tlp_MetarInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlp_MetarInfo.Name = "tlp_MetarInfo";
            this.tlp_MetarInfo.RowCount = 4;
            this.tlp_MetarInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_MetarInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_MetarInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_MetarInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MetarInfo.Size = new System.Drawing.Size(509, 280);
            this.tlp_MetarInfo.TabIndex = 0;
            // 
            // lbl_WindVar_Speed
            // 
            this.lbl_WindVar_Speed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_WindVar_Speed.AutoSize = true;
            this.lbl_WindVar_Speed.Location = new System.Drawing.Point(103, 183);
            this.lbl_WindVar_Speed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_WindVar_Speed.Name = "lbl_WindVar_Speed";
            this.lbl_WindVar_Speed.Size = new System.Drawing.Size(11, 14);
            this.lbl_WindVar_Speed.TabIndex = 7;
            this.lbl_WindVar_Speed.Text = "-";
            // 
            // lbl_CloudBasePressuse
            // 
            this.lbl_CloudBasePressuse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_CloudBasePressuse.AutoSize = true;
            this.lbl_CloudBasePressuse.Location = new System.Drawing.Point(103, 107);
            this.lbl_CloudBasePressuse.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_CloudBasePressuse.Name = "lbl_CloudBasePressuse";
            this.lbl_CloudBasePressuse.Size = new System.Drawing.Size(11, 14);
            this.lbl_CloudBasePressuse.TabIndex = 6;
            this.lbl_CloudBasePressuse.Text = "-";
            // 
            // pbx_Weather_Condition
            // 
            this.pbx_Weather_Condition.Image = global::NORDABEX.Controls.ControlsIMG.PNG64.WeatherIMGPNG64BENDHT;
            this.pbx_Weather_Condition.Location = new System.Drawing.Point(4, 3);
            this.pbx_Weather_Condition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pbx_Weather_Condition.Name = "pbx_Weather_Condition";
            this.pbx_Weather_Condition.Size = new System.Drawing.Size(70, 70);
            this.pbx_Weather_Condition.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbx_Weather_Condition.TabIndex = 0;
            this.pbx_Weather_Condition.TabStop = false;
            // 
            // pbx_Wind_Speed
            // 
            this.pbx_Wind_Speed.Location = new System.Drawing.Point(4, 79);
            this.pbx_Wind_Speed.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pbx_Wind_Speed.Name = "pbx_Wind_Speed";
            this.pbx_Wind_Speed.Size = new System.Drawing.Size(70, 70);
            this.pbx_Wind_Speed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbx_Wind_Speed.TabIndex = 1;
            this.pbx_Wind_Speed.TabStop = false;
            // 
            // lbl_RawMetar_tit
            // 
            this.lbl_RawMetar_tit.AutoSize = true;
            this.lbl_RawMetar_tit.Location = new System.Drawing.Point(4, 228);
            this.lbl_RawMetar_tit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_RawMetar_tit.Name = "lbl_RawMetar_tit";
            this.lbl_RawMetar_tit.Size = new System.Drawing.Size(91, 14);
            this.lbl_RawMetar_tit.TabIndex = 3;
            this.lbl_RawMetar_tit.Text = "Raw Metar:";
            // 
            // lbl_Header
            // 
            this.lbl_Header.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Header.AutoSize = true;
            this.lbl_Header.Location = new System.Drawing.Point(103, 31);
            this.lbl_Header.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Header.Name = "lbl_Header";
            this.lbl_Header.Size = new System.Drawing.Size(11, 14);
            this.lbl_Header.TabIndex = 5;
            this.lbl_Header.Text = "-";
            // 
            // pbx_RadarInfo
            // 
            this.pbx_RadarInfo.Location = new System.Drawing.Point(4, 155);
            this.pbx_RadarInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pbx_RadarInfo.Name = "pbx_RadarInfo";
            this.pbx_RadarInfo.Size = new System.Drawing.Size(70, 70);
            this.pbx_RadarInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbx_RadarInfo.TabIndex = 2;
            this.pbx_RadarInfo.TabStop = false;
            // 
            // lbl_RawMetar
            // 
            this.lbl_RawMetar.AutoSize = true;
            this.lbl_RawMetar.Location = new System.Drawing.Point(103, 228);
            this.lbl_RawMetar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_RawMetar.Name = "lbl_RawMetar";
            this.lbl_RawMetar.Size = new System.Drawing.Size(11, 14);
            this.lbl_RawMetar.TabIndex = 8;
            this.lbl_RawMetar.Text = "-";
            // 
            // btn_RefreshMetar
            // 
            this.btn_RefreshMetar.BackgroundImage = global::NORDABEX.Controls.ControlsIMG.PNG32.GenericIMGPNG32BENDHTReload;
            this.btn_RefreshMetar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_RefreshMetar.Location = new System.Drawing.Point(474, 231);
            this.btn_RefreshMetar.Name = "btn_RefreshMetar";
            this.btn_RefreshMetar.Size = new System.Drawing.Size(32, 32);
            this.btn_RefreshMetar.TabIndex = 9;
            this.toolTip1.SetToolTip(this.btn_RefreshMetar, "Metar-Infos aktualisieren");
            this.btn_RefreshMetar.UseVisualStyleBackColor = true;
            this.btn_RefreshMetar.Click += new System.EventHandler(this.RefreshMetar);
            // 
            // UCWeatherInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp_MetarInfo);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "UCWeatherInfo";
            this.Size = new System.Drawing.Size(509, 280);
            this.Load += new System.EventHandler(this.UCWeatherInfo_Load);
            this.tlp_MetarInfo.ResumeLayout(false);
            this.tlp_MetarInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Weather_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_Wind_Speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_RadarInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_MetarInfo;
        private System.Windows.Forms.PictureBox pbx_Weather_Condition;
        private System.Windows.Forms.Label lbl_CloudBasePressuse;
        private System.Windows.Forms.PictureBox pbx_Wind_Speed;
        private System.Windows.Forms.PictureBox pbx_RadarInfo;
        private System.Windows.Forms.Label lbl_RawMetar_tit;
        private System.Windows.Forms.Label lbl_Header;
        private System.Windows.Forms.Label lbl_WindVar_Speed;
        private System.Windows.Forms.Label lbl_RawMetar;
        private System.Windows.Forms.Button btn_RefreshMetar;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
