namespace NORDABEX.Controls.DatabaseControl
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class MariaDbConnectionControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MariaDbConnectionControl));
            SecurityGroupBox = new System.Windows.Forms.GroupBox();
            ApplyButton = new System.Windows.Forms.Button();
            SchemaSecurityHint = new UCHint();
            WarningSecLabel = new System.Windows.Forms.Label();
            SchemaSecurityCheckBox = new System.Windows.Forms.CheckBox();
            ApplyTrackBar = new System.Windows.Forms.TrackBar();
            DatabasenameTextbox = new System.Windows.Forms.TextBox();
            SchemaIdLabel = new System.Windows.Forms.Label();
            ConfigApplyWarningLabel = new System.Windows.Forms.Label();
            DatabasePwdTextbox = new System.Windows.Forms.TextBox();
            PasswordLabel = new System.Windows.Forms.Label();
            DatabaseUserTextbox = new System.Windows.Forms.TextBox();
            UserLabel = new System.Windows.Forms.Label();
            PortNumeric = new System.Windows.Forms.NumericUpDown();
            PortLabel = new System.Windows.Forms.Label();
            ServerAddressTextbox = new System.Windows.Forms.TextBox();
            ServerLabel = new System.Windows.Forms.Label();
            TestConnButton = new System.Windows.Forms.Button();
            DefaultButton = new System.Windows.Forms.Button();
            PasswordConfirmTextbox = new System.Windows.Forms.TextBox();
            PasswordConfirmLabel = new System.Windows.Forms.Label();
            UserConfirmTextbox = new System.Windows.Forms.TextBox();
            UserConfirmLabel = new System.Windows.Forms.Label();
            SchemaIdConfirmLabel = new System.Windows.Forms.Label();
            SchemaIdConfirmTextbox = new System.Windows.Forms.TextBox();
            PortConfirmNumeric = new System.Windows.Forms.NumericUpDown();
            PortConfirmLabel = new System.Windows.Forms.Label();
            ServerAddressConfirmTextbox = new System.Windows.Forms.TextBox();
            ServerAddressConfirmLabel = new System.Windows.Forms.Label();
            SecurityCheckBox = new System.Windows.Forms.CheckBox();
            UserConfirmHint = new UCHint();
            PwdConfirmHint = new UCHint();
            SchemaIdConfirmHint = new UCHint();
            SecurityHint = new UCHint();
            SecurityGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SchemaSecurityHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ApplyTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PortNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PortConfirmNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(UserConfirmHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PwdConfirmHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SchemaIdConfirmHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SecurityHint)).BeginInit();
            SuspendLayout();
            // 
            // SecurityGroupBox
            // 
            SecurityGroupBox.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            SecurityGroupBox.Controls.Add(ApplyButton);
            SecurityGroupBox.Controls.Add(SchemaSecurityHint);
            SecurityGroupBox.Controls.Add(WarningSecLabel);
            SecurityGroupBox.Controls.Add(SchemaSecurityCheckBox);
            SecurityGroupBox.Controls.Add(ApplyTrackBar);
            SecurityGroupBox.Controls.Add(DatabasenameTextbox);
            SecurityGroupBox.Controls.Add(SchemaIdLabel);
            SecurityGroupBox.Controls.Add(ConfigApplyWarningLabel);
            SecurityGroupBox.Controls.Add(DatabasePwdTextbox);
            SecurityGroupBox.Controls.Add(PasswordLabel);
            SecurityGroupBox.Controls.Add(DatabaseUserTextbox);
            SecurityGroupBox.Controls.Add(UserLabel);
            SecurityGroupBox.Controls.Add(PortNumeric);
            SecurityGroupBox.Controls.Add(PortLabel);
            SecurityGroupBox.Controls.Add(ServerAddressTextbox);
            SecurityGroupBox.Controls.Add(ServerLabel);
            SecurityGroupBox.Location = new System.Drawing.Point(397, 3);
            SecurityGroupBox.Name = "SecurityGroupBox";
            SecurityGroupBox.Size = new System.Drawing.Size(357, 327);
            SecurityGroupBox.TabIndex = 117;
            SecurityGroupBox.TabStop = false;
            SecurityGroupBox.Text = "Sicurezza";
            // 
            // ApplyButton
            // 
            ApplyButton.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.ApplyImage;
            ApplyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            ApplyButton.Enabled = false;
            ApplyButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            ApplyButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ApplyButton.Location = new System.Drawing.Point(222, 255);
            ApplyButton.Name = "ApplyButton";
            ApplyButton.Size = new System.Drawing.Size(129, 66);
            ApplyButton.TabIndex = 15;
            ApplyButton.TabStop = false;
            ApplyButton.Text = "Applica la configurazione";
            ApplyButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            ApplyButton.UseVisualStyleBackColor = true;
            ApplyButton.Click += ApplyButton_Click;
            // 
            // SchemaSecurityHint
            // 
            SchemaSecurityHint.Image = (System.Drawing.Image)resources.GetObject("dje_zKORGWAAP");
            SchemaSecurityHint.Location = new System.Drawing.Point(239, 156);
            SchemaSecurityHint.MessageHint = "password e conferma di MariaDb";
            SchemaSecurityHint.MessagePopup = string.Empty;
            SchemaSecurityHint.Name = "PasswordConfirmHint";
            SchemaSecurityHint.Size = new System.Drawing.Size(28, 26);
            SchemaSecurityHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            SchemaSecurityHint.TabIndex = 123;
            SchemaSecurityHint.TabStop = false;
            // 
            // WarningSecLabel
            // 
            WarningSecLabel.ForeColor = System.Drawing.Color.Red;
            WarningSecLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            WarningSecLabel.Location = new System.Drawing.Point(7, 190);
            WarningSecLabel.Name = "WarningSecLAbel";
            WarningSecLabel.Size = new System.Drawing.Size(339, 51);
            WarningSecLabel.TabIndex = 118;
            WarningSecLabel.Text = "POSSIBILI PROBLEMI SULLA SICUREZZA!\nNon lasciare 'root' come nome utente dello schema 'security'!.";
            WarningSecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SchemaSecurityCheckBox
            // 
            SchemaSecurityCheckBox.AutoSize = true;
            SchemaSecurityCheckBox.Location = new System.Drawing.Point(139, 163);
            SchemaSecurityCheckBox.Name = "SchemaSecurityCheckBox";
            SchemaSecurityCheckBox.Size = new System.Drawing.Size(70, 18);
            SchemaSecurityCheckBox.TabIndex = 13;
            SchemaSecurityCheckBox.Text = "Sicurezza";
            SchemaSecurityCheckBox.UseVisualStyleBackColor = true;
            // 
            // ApplyTrackBar
            // 
            ApplyTrackBar.BackColor = System.Drawing.SystemColors.Control;
            ApplyTrackBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ApplyTrackBar.Location = new System.Drawing.Point(13, 234);
            ApplyTrackBar.Name = "ApplyTrackBar";
            ApplyTrackBar.Size = new System.Drawing.Size(197, 45);
            ApplyTrackBar.TabIndex = 14;
            ApplyTrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            ApplyTrackBar.Scroll += ApplyTrackBar_Scroll;
            // 
            // DatabasenameTextbox
            // 
            DatabasenameTextbox.Location = new System.Drawing.Point(139, 55);
            DatabasenameTextbox.MaxLength = 300;
            DatabasenameTextbox.Name = "DatabasenameTextbox";
            DatabasenameTextbox.Size = new System.Drawing.Size(152, 22);
            DatabasenameTextbox.TabIndex = 9;
            DatabasenameTextbox.Text = "users";
            // 
            // SchemaIdLabel
            // 
            SchemaIdLabel.AutoSize = true;
            SchemaIdLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SchemaIdLabel.Location = new System.Drawing.Point(17, 58);
            SchemaIdLabel.Name = "SchemaIdLabel";
            SchemaIdLabel.Size = new System.Drawing.Size(91, 14);
            SchemaIdLabel.TabIndex = 114;
            SchemaIdLabel.Text = "Id di database";
            // 
            // ConfigApplyWarningLabel
            // 
            ConfigApplyWarningLabel.ForeColor = System.Drawing.Color.Red;
            ConfigApplyWarningLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ConfigApplyWarningLabel.Location = new System.Drawing.Point(7, 285);
            ConfigApplyWarningLabel.Name = "ConfigApplyWarningLabel";
            ConfigApplyWarningLabel.Size = new System.Drawing.Size(203, 36);
            ConfigApplyWarningLabel.TabIndex = 113;
            ConfigApplyWarningLabel.Text = "La configurazione verrà applicata alla prossima apertura del programma";
            ConfigApplyWarningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DatabasePwdTextbox
            // 
            DatabasePwdTextbox.Location = new System.Drawing.Point(139, 109);
            DatabasePwdTextbox.MaxLength = 100;
            DatabasePwdTextbox.Name = "DatabasePwdTextbox";
            DatabasePwdTextbox.PasswordChar = '*';
            DatabasePwdTextbox.Size = new System.Drawing.Size(152, 22);
            DatabasePwdTextbox.TabIndex = 11;
            // 
            // PasswordLabel
            // 
            PasswordLabel.AutoSize = true;
            PasswordLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            PasswordLabel.Location = new System.Drawing.Point(17, 112);
            PasswordLabel.Name = "PasswordLabel";
            PasswordLabel.Size = new System.Drawing.Size(104, 14);
            PasswordLabel.TabIndex = 10;
            PasswordLabel.Text = "Password utente";
            // 
            // DatabaseUserTextbox
            // 
            DatabaseUserTextbox.Location = new System.Drawing.Point(139, 82);
            DatabaseUserTextbox.MaxLength = 100;
            DatabaseUserTextbox.Name = "DatabaseUserTextbox";
            DatabaseUserTextbox.Size = new System.Drawing.Size(152, 22);
            DatabaseUserTextbox.TabIndex = 10;
            // 
            // UserLabel
            // 
            UserLabel.AutoSize = true;
            UserLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UserLabel.Location = new System.Drawing.Point(17, 85);
            UserLabel.Name = "UserLabel";
            UserLabel.Size = new System.Drawing.Size(87, 14);
            UserLabel.TabIndex = 8;
            UserLabel.Text = "Utente di rete";
            // 
            // PortNumeric
            // 
            PortNumeric.Location = new System.Drawing.Point(139, 136);
            PortNumeric.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            PortNumeric.Name = "PortNumeric";
            PortNumeric.Size = new System.Drawing.Size(93, 22);
            PortNumeric.TabIndex = 12;
            PortNumeric.Value = new decimal(new int[] {
            3306,
            0,
            0,
            0});
            // 
            // PortLabel
            // 
            PortLabel.AutoSize = true;
            PortLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            PortLabel.Location = new System.Drawing.Point(17, 138);
            PortLabel.Name = "PortLabel";
            PortLabel.Size = new System.Drawing.Size(30, 14);
            PortLabel.TabIndex = 6;
            PortLabel.Text = "Porta";
            // 
            // ServerAddressTextbox
            // 
            ServerAddressTextbox.Location = new System.Drawing.Point(139, 28);
            ServerAddressTextbox.MaxLength = 300;
            ServerAddressTextbox.Name = "ServerAddressTextbox";
            ServerAddressTextbox.Size = new System.Drawing.Size(152, 22);
            ServerAddressTextbox.TabIndex = 8;
            ServerAddressTextbox.Text = "localhost";
            // 
            // ServerLabel
            // 
            ServerLabel.AutoSize = true;
            ServerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ServerLabel.Location = new System.Drawing.Point(17, 31);
            ServerLabel.Name = "ServerLabel";
            ServerLabel.Size = new System.Drawing.Size(91, 14);
            ServerLabel.TabIndex = 4;
            ServerLabel.Text = "Indirizzo server";
            // 
            // TestConnButton
            // 
            TestConnButton.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.TestConnectionImage;
            TestConnButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            TestConnButton.Enabled = false;
            TestConnButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            TestConnButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            TestConnButton.Location = new System.Drawing.Point(152, 258);
            TestConnButton.Name = "TestConnButton";
            TestConnButton.Size = new System.Drawing.Size(138, 66);
            TestConnButton.TabIndex = 7;
            TestConnButton.TabStop = false;
            TestConnButton.Text = "Prova connessione";
            TestConnButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            TestConnButton.UseVisualStyleBackColor = true;
            TestConnButton.Click += TestConnButton_Click;
            // 
            // DefaultButton
            // 
            DefaultButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            DefaultButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            DefaultButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            DefaultButton.Location = new System.Drawing.Point(7, 258);
            DefaultButton.Name = "DefaultButton";
            DefaultButton.Size = new System.Drawing.Size(138, 66);
            DefaultButton.TabIndex = 6;
            DefaultButton.TabStop = false;
            DefaultButton.Text = "Valori di Default";
            DefaultButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            DefaultButton.UseVisualStyleBackColor = true;
            DefaultButton.Click += DefaultButton_Click;
            // 
            // PasswordConfirmTextbox
            // 
            PasswordConfirmTextbox.Location = new System.Drawing.Point(125, 112);
            PasswordConfirmTextbox.MaxLength = 100;
            PasswordConfirmTextbox.Name = "PasswordConfirmTextbox";
            PasswordConfirmTextbox.Size = new System.Drawing.Size(165, 22);
            PasswordConfirmTextbox.TabIndex = 3;
            // 
            // PasswordConfirmLabel
            // 
            PasswordConfirmLabel.AutoSize = true;
            PasswordConfirmLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            PasswordConfirmLabel.Location = new System.Drawing.Point(3, 115);
            PasswordConfirmLabel.Name = "PasswordConfirmLabel";
            PasswordConfirmLabel.Size = new System.Drawing.Size(58, 14);
            PasswordConfirmLabel.TabIndex = 113;
            PasswordConfirmLabel.Text = "Conferma";
            // 
            // UserConfirmTextbox
            // 
            UserConfirmTextbox.Location = new System.Drawing.Point(125, 85);
            UserConfirmTextbox.MaxLength = 100;
            UserConfirmTextbox.Name = "UserConfirmTextbox";
            UserConfirmTextbox.Size = new System.Drawing.Size(165, 22);
            UserConfirmTextbox.TabIndex = 2;
            // 
            // UserConfirmLabel
            // 
            UserConfirmLabel.AutoSize = true;
            UserConfirmLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UserConfirmLabel.Location = new System.Drawing.Point(3, 88);
            UserConfirmLabel.Name = "UserConfirmLabel";
            UserConfirmLabel.Size = new System.Drawing.Size(61, 14);
            UserConfirmLabel.TabIndex = 111;
            UserConfirmLabel.Text = "Conferma";
            // 
            // SchemaIdConfirmLabel
            // 
            SchemaIdConfirmLabel.AutoSize = true;
            SchemaIdConfirmLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SchemaIdConfirmLabel.Location = new System.Drawing.Point(3, 61);
            SchemaIdConfirmLabel.Name = "SchemaIdConfirmLabel";
            SchemaIdConfirmLabel.Size = new System.Drawing.Size(91, 14);
            SchemaIdConfirmLabel.TabIndex = 110;
            SchemaIdConfirmLabel.Text = "Id di database";
            // 
            // SchemaIdConfirmTextbox
            // 
            SchemaIdConfirmTextbox.Location = new System.Drawing.Point(125, 58);
            SchemaIdConfirmTextbox.MaxLength = 100;
            SchemaIdConfirmTextbox.Name = "SchemaIdConfirmTextbox";
            SchemaIdConfirmTextbox.Size = new System.Drawing.Size(165, 22);
            SchemaIdConfirmTextbox.TabIndex = 1;
            // 
            // PortConfirmNumeric
            // 
            PortConfirmNumeric.Location = new System.Drawing.Point(125, 139);
            PortConfirmNumeric.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            PortConfirmNumeric.Name = "PortConfirmNumeric";
            PortConfirmNumeric.Size = new System.Drawing.Size(93, 22);
            PortConfirmNumeric.TabIndex = 4;
            PortConfirmNumeric.Value = new decimal(new int[] {
            3306,
            0,
            0,
            0});
            // 
            // PortConfirmLabel
            // 
            PortConfirmLabel.AutoSize = true;
            PortConfirmLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            PortConfirmLabel.Location = new System.Drawing.Point(3, 139);
            PortConfirmLabel.Name = "PortConfirmLabel";
            PortConfirmLabel.Size = new System.Drawing.Size(30, 14);
            PortConfirmLabel.TabIndex = 107;
            PortConfirmLabel.Text = "Porta";
            // 
            // ServerAddressConfirmTextbox
            // 
            ServerAddressConfirmTextbox.Location = new System.Drawing.Point(125, 31);
            ServerAddressConfirmTextbox.MaxLength = 300;
            ServerAddressConfirmTextbox.Name = "ServerAddressConfirmTextbox";
            ServerAddressConfirmTextbox.Size = new System.Drawing.Size(165, 22);
            ServerAddressConfirmTextbox.TabIndex = 0;
            // 
            // ServerAddressConfirmLabel
            // 
            ServerAddressConfirmLabel.AutoSize = true;
            ServerAddressConfirmLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            ServerAddressConfirmLabel.Location = new System.Drawing.Point(3, 34);
            ServerAddressConfirmLabel.Name = "ServerAddressConfirmLabel";
            ServerAddressConfirmLabel.Size = new System.Drawing.Size(96, 14);
            ServerAddressConfirmLabel.TabIndex = 105;
            ServerAddressConfirmLabel.Text = "Indirizzo server";
            // 
            // SecurityCheckBox
            // 
            SecurityCheckBox.AutoSize = true;
            SecurityCheckBox.Location = new System.Drawing.Point(125, 166);
            SecurityCheckBox.Name = "SecurityCheckBox";
            SecurityCheckBox.Size = new System.Drawing.Size(70, 18);
            SecurityCheckBox.TabIndex = 5;
            SecurityCheckBox.Text = "Sicurezza";
            SecurityCheckBox.UseVisualStyleBackColor = true;
            // 
            // UserConfirmHint
            // 
            UserConfirmHint.Image = (System.Drawing.Image)resources.GetObject("dje_zFNUB5WLX");
            UserConfirmHint.Location = new System.Drawing.Point(297, 83);
            UserConfirmHint.MessageHint = "Controlla se il valore di 'Utente di rete' e quello di 'Conferma' combaciano ";
            UserConfirmHint.MessagePopup = string.Empty;
            UserConfirmHint.Name = "UserConfirmHint";
            UserConfirmHint.Size = new System.Drawing.Size(28, 26);
            UserConfirmHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            UserConfirmHint.TabIndex = 119;
            UserConfirmHint.TabStop = false;
            // 
            // PwdConfirmHint
            // 
            PwdConfirmHint.Image = (System.Drawing.Image)resources.GetObject("dje_zSVPZSSNA");
            PwdConfirmHint.Location = new System.Drawing.Point(297, 109);
            PwdConfirmHint.MessageHint = "Controlla se il valore di 'Utente di rete' e quello di 'Conferma' combaciano ";
            PwdConfirmHint.MessagePopup = string.Empty;
            PwdConfirmHint.Name = "PwdConfirmHint";
            PwdConfirmHint.Size = new System.Drawing.Size(28, 26);
            PwdConfirmHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            PwdConfirmHint.TabIndex = 120;
            PwdConfirmHint.TabStop = false;
            // 
            // SchemaIdConfirmHint
            // 
            SchemaIdConfirmHint.Image = (System.Drawing.Image)resources.GetObject("dje_zKGV8ZL8X");
            SchemaIdConfirmHint.Location = new System.Drawing.Point(297, 56);
            SchemaIdConfirmHint.MessageHint = "Controlla se il valore di 'Utente di rete' e quello di 'Conferma' combaciano ";
            SchemaIdConfirmHint.MessagePopup = string.Empty;
            SchemaIdConfirmHint.Name = "SchemaIdConfirmHint";
            SchemaIdConfirmHint.Size = new System.Drawing.Size(28, 26);
            SchemaIdConfirmHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            SchemaIdConfirmHint.TabIndex = 121;
            SchemaIdConfirmHint.TabStop = false;
            // 
            // SecurityHint
            // 
            SecurityHint.Image = (System.Drawing.Image)resources.GetObject("dje_zX57NIHF1");
            SecurityHint.Location = new System.Drawing.Point(225, 159);
            SecurityHint.MessageHint = "password e conferma di MariaDb";
            SecurityHint.MessagePopup = string.Empty;
            SecurityHint.Name = "PasswordConfirmHint";
            SecurityHint.Size = new System.Drawing.Size(28, 26);
            SecurityHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            SecurityHint.TabIndex = 122;
            SecurityHint.TabStop = false;
            // 
            // MariaDbConnectionControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(SecurityHint);
            Controls.Add(SchemaIdConfirmHint);
            Controls.Add(PwdConfirmHint);
            Controls.Add(UserConfirmHint);
            Controls.Add(SecurityCheckBox);
            Controls.Add(SecurityGroupBox);
            Controls.Add(TestConnButton);
            Controls.Add(ServerAddressConfirmLabel);
            Controls.Add(DefaultButton);
            Controls.Add(ServerAddressConfirmTextbox);
            Controls.Add(PasswordConfirmTextbox);
            Controls.Add(PortConfirmLabel);
            Controls.Add(PasswordConfirmLabel);
            Controls.Add(PortConfirmNumeric);
            Controls.Add(UserConfirmTextbox);
            Controls.Add(SchemaIdConfirmTextbox);
            Controls.Add(UserConfirmLabel);
            Controls.Add(SchemaIdConfirmLabel);
            Name = "MariaDbConnectionControl";
            Size = new System.Drawing.Size(758, 334);
            SecurityGroupBox.ResumeLayout(false);
            SecurityGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(SchemaSecurityHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ApplyTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PortNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PortConfirmNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UserConfirmHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PwdConfirmHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SchemaIdConfirmHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SecurityHint)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private GroupBox SecurityGroupBox;
        private Button ApplyButton;
        private Label WarningSecLabel;
        private CheckBox SchemaSecurityCheckBox;
        private TrackBar ApplyTrackBar;
        private TextBox DatabasenameTextbox;
        private Label SchemaIdLabel;
        private Label ConfigApplyWarningLabel;
        private TextBox DatabasePwdTextbox;
        private Label PasswordLabel;
        private TextBox DatabaseUserTextbox;
        private Label UserLabel;
        private NumericUpDown PortNumeric;
        private Label PortLabel;
        private TextBox ServerAddressTextbox;
        private Label ServerLabel;
        private Button TestConnButton;
        private Button DefaultButton;
        private TextBox PasswordConfirmTextbox;
        private Label PasswordConfirmLabel;
        private TextBox UserConfirmTextbox;
        private Label UserConfirmLabel;
        private Label SchemaIdConfirmLabel;
        private TextBox SchemaIdConfirmTextbox;
        private NumericUpDown PortConfirmNumeric;
        private Label PortConfirmLabel;
        private TextBox ServerAddressConfirmTextbox;
        private Label ServerAddressConfirmLabel;
        private CheckBox SecurityCheckBox;
        private UCHint SchemaSecurityHint;
        private UCHint UserConfirmHint;
        private UCHint PwdConfirmHint;
        private UCHint SchemaIdConfirmHint;
        private UCHint SecurityHint;
    }
}
