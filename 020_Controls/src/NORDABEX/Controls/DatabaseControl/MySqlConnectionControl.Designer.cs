namespace NORDABEX.Controls.DatabaseControl
{
    public class MySqlConnectionControl : NORDABEXControlBase, NORDABEX.INTERFACES.iDatabaseConnectionControl
    {
        public event System.EventHandler<NORDABEX.BE.Database.DatabaseConfiguration> CheckConnectionEvent;
        public event System.EventHandler<NORDABEX.BE.Database.DatabaseConfiguration> DeployEvent;
        public event System.EventHandler<NORDABEX.BE.Database.DatabaseConfiguration> SwitchEvent;

        public MySqlConnectionControl()
        {
            InitializeComponent();
        }

        public void SetConfig(NORDABEX.BE.Database.DatabaseConfiguration entity)
        {
            Value = (NORDABEX.BE.Database.DatabaseConfiguration)entity.Clone();
        }

        public NORDABEX.BE.Database.DatabaseConfiguration GetConfig()
        {
            return (NORDABEX.BE.Database.DatabaseConfiguration)Value.Clone();
        }

        public void TestResult(bool _result)
        {
            try
            {
                btn_ok.Enabled = _result;
            }
            catch (System.Exception _ex)
            {
                NORDABEX.Logger.LogWriter.Write(_ex, NORDABEX.Logger.LogWriter.LogTarget.Local, "TestResult", "MySqlConnectionControl", 53);
            }
        }

        public NORDABEX.BE.Database.DatabaseConfiguration Value
        {
            get
            {
                return new NORDABEX.BE.Database.DatabaseConfiguration
                {
                    Address = txtb_address.Text,
                    DatabaseName = txtb_databasename.Text,
                    User = txtb_user.Text,
                    Password = txtb_password.Text,
                    Port = (int)txtb_port.Value,
                    DatabaseType = NORDABEX.Common.DatabaseTypeEnum.MySql,
                    Path = string.Empty,
                    SecureConnection = cb_ssl.Checked
                };
            }
            set
            {
                txtb_address.Text = value.Address;
                txtb_databasename.Text = value.DatabaseName;
                txtb_user.Text = value.User;
                txtb_password.Text = value.Password;
                txtb_port.Value = value.Port;
                cb_ssl.Checked = value.SecureConnection;
                txtb_connection.Text = value.Address;
            }
        }

        private void BtnOkStatus_Click(object sender, System.EventArgs e)
        {
            CheckConnectionEvent?.Invoke(this, Value);
        }

        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            SwitchEvent?.Invoke(this, Value);
        }

        private void btn_Click(object sender, System.EventArgs e)
        {
            try
            {
                SetConnection(txtb_connection.Text, txtb_database.Text);
                NORDABEX.BE.Database.DatabaseConfiguration _dbFullConfiguration = new NORDABEX.BE.Database.DatabaseConfiguration();
                _dbFullConfiguration.Address = txtb_connection.Text;
                _dbFullConfiguration.DatabaseName = txtb_database.Text;
                _dbFullConfiguration.User = txtb_userconnection.Text;
                _dbFullConfiguration.Password = txtb_passwordconnect.Text;
                _dbFullConfiguration.Port = (int)txtb_portconnect.Value;
                _dbFullConfiguration.DatabaseType = NORDABEX.Common.DatabaseTypeEnum.MySql;
                _dbFullConfiguration.SecureConnection = cb_sslFull.Checked;
                txtb_address.Text = txtb_connection.Text;
                txtb_databasename.Text = txtb_database.Text;
                txtb_user.Text = txtb_database.Text + "_user";
                txtb_password.Text = txtb_database.Text + "_user";
                cb_ssl.Checked = cb_sslFull.Checked;
                txtb_port.Value = (int)txtb_portconnect.Value;
                TestResult(false);
                DeployEvent?.Invoke(this, _dbFullConfiguration);
            }
            catch (System.Exception _ex)
            {
                NORDABEX.Logger.LogWriter.Write(_ex, NORDABEX.Logger.LogWriter.LogTarget.Local, "SetConfiguration", "MySqlConnectionControl", 143);
            }
            finally
            {
                pb_update.Value = pb_update.Minimum;
                btn_deploy.Enabled = false;
            }
        }

        private void SetConnection(string _address, string _dbName)
        {
            if (string.IsNullOrEmpty(_address))
            {
                txtb_address.Text = "127.0.0.1";
            }
            else
            {
                txtb_address.Text = _address;
            }
            if (string.IsNullOrEmpty(_dbName))
            {
                txtb_databasename.Text = "clients";
            }
            else
            {
                txtb_databasename.Text = _dbName;
            }
            txtb_user.Text = txtb_databasename.Text + "_user";
            txtb_password.Text = txtb_databasename.Text + "_user";
            txtb_port.Value = 3306;
            return;
        }

        private void Pb_update_Scroll(object sender, System.EventArgs e)
        {
            try
            {
                if (pb_update.Value == pb_update.Maximum)
                {
                    btn_deploy.Enabled = true;
                }
                else
                {
                    btn_deploy.Enabled = false;
                }
            }
            catch (System.Exception _ex)
            {
                NORDABEX.Logger.LogWriter.Write(_ex, NORDABEX.Logger.LogWriter.LogTarget.Local, "SetChangeConfiguration_Click", "MySqlConnectionControl", 199);
            }
            return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gb_advanced;
        private System.Windows.Forms.TrackBar pb_update;
        private System.Windows.Forms.TextBox txtb_database;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_deploy;
        private System.Windows.Forms.TextBox txtb_passwordconnect;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtb_userconnection;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown txtb_portconnect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtb_connection;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button BtnOkStatus;
        private System.Windows.Forms.TextBox txtb_password;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtb_user;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtb_databasename;
        private System.Windows.Forms.NumericUpDown txtb_port;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtb_address;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox cb_sslFull;
        private System.Windows.Forms.CheckBox cb_ssl;
        private System.Windows.Forms.Label lbl_warning;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MySqlConnectionControl));
            this.gb_advanced = new System.Windows.Forms.GroupBox();
            this.btn_deploy = new System.Windows.Forms.Button();
            this.pctbx_warning6 = new UCHint();
            this.lbl_warning = new System.Windows.Forms.Label();
            this.cb_sslFull = new System.Windows.Forms.CheckBox();
            this.pb_update = new System.Windows.Forms.TrackBar();
            this.txtb_database = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtb_passwordconnect = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtb_userconnection = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtb_portconnect = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.txtb_connection = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.BtnOkStatus = new System.Windows.Forms.Button();
            this.txtb_password = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtb_user = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtb_databasename = new System.Windows.Forms.TextBox();
            this.txtb_port = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.txtb_address = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_ssl = new System.Windows.Forms.CheckBox();
            this.pctbx_warning = new UCHint();
            this.pctbx_warning2 = new UCHint();
            this.pctbx_warning3 = new UCHint();
            this.pctbx_warning5 = new UCHint();
            this.gb_advanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_warning6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtb_portconnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtb_port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_warning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_warning2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_warning3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_warning5)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_advanced
            // 
            this.gb_advanced.BackColor = System.Drawing.Color.PeachPuff;
            this.gb_advanced.Controls.Add(this.btn_deploy);
            this.gb_advanced.Controls.Add(this.pctbx_warning6);
            this.gb_advanced.Controls.Add(this.lbl_warning);
            this.gb_advanced.Controls.Add(this.cb_sslFull);
            this.gb_advanced.Controls.Add(this.pb_update);
            this.gb_advanced.Controls.Add(this.txtb_database);
            this.gb_advanced.Controls.Add(this.label13);
            this.gb_advanced.Controls.Add(this.label5);
            this.gb_advanced.Controls.Add(this.txtb_passwordconnect);
            this.gb_advanced.Controls.Add(this.label4);
            this.gb_advanced.Controls.Add(this.txtb_userconnection);
            this.gb_advanced.Controls.Add(this.label3);
            this.gb_advanced.Controls.Add(this.txtb_portconnect);
            this.gb_advanced.Controls.Add(this.label2);
            this.gb_advanced.Controls.Add(this.txtb_connection);
            this.gb_advanced.Controls.Add(this.label1);
            this.gb_advanced.Location = new System.Drawing.Point(397, 3);
            this.gb_advanced.Name = "gb_advanced";
            this.gb_advanced.Size = new System.Drawing.Size(357, 327);
            this.gb_advanced.TabIndex = 117;
            this.gb_advanced.TabStop = false;
            this.gb_advanced.Text = "Advanced";
            // 
            // btn_deploy
            // 
            this.btn_deploy.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.btn_ok;
            this.btn_deploy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_deploy.Enabled = false;
            this.btn_deploy.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_deploy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_deploy.Location = new System.Drawing.Point(222, 255);
            this.btn_deploy.Name = "btn_deploy";
            this.btn_deploy.Size = new System.Drawing.Size(129, 66);
            this.btn_deploy.TabIndex = 15;
            this.btn_deploy.TabStop = false;
            this.btn_deploy.Text = "Deploy server features";
            this.btn_deploy.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_deploy.UseVisualStyleBackColor = true;
            this.btn_deploy.Click += new System.EventHandler(this.btn_Click);
            // 
            // pctbx_warning6
            // 
            this.pctbx_warning6.Image = ((System.Drawing.Image)(resources.GetObject("pctbx_warning6.Image")));
            this.pctbx_warning6.Location = new System.Drawing.Point(239, 156);
            this.pctbx_warning6.MessageHint = "NOTE: It is advised to use \"root\" user.";
            this.pctbx_warning6.MessagePopup = "";
            this.pctbx_warning6.Name = "pctbx_warning6";
            this.pctbx_warning6.Size = new System.Drawing.Size(28, 26);
            this.pctbx_warning6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctbx_warning6.TabIndex = 123;
            this.pctbx_warning6.TabStop = false;
            // 
            // lbl_warning
            // 
            this.lbl_warning.ForeColor = System.Drawing.Color.Red;
            this.lbl_warning.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_warning.Location = new System.Drawing.Point(7, 190);
            this.lbl_warning.Name = "lbl_warning";
            this.lbl_warning.Size = new System.Drawing.Size(339, 51);
            this.lbl_warning.TabIndex = 118;
            this.lbl_warning.Text = "NOTE: It is advised to use \"root\" user !!see help file to create adequately save" +
    "d user. ";
            this.lbl_warning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_sslFull
            // 
            this.cb_sslFull.AutoSize = true;
            this.cb_sslFull.Location = new System.Drawing.Point(139, 163);
            this.cb_sslFull.Name = "cb_sslFull";
            this.cb_sslFull.Size = new System.Drawing.Size(70, 18);
            this.cb_sslFull.TabIndex = 13;
            this.cb_sslFull.Text = "Use SSL";
            this.cb_sslFull.UseVisualStyleBackColor = true;
            // 
            // pb_update
            // 
            this.pb_update.BackColor = System.Drawing.SystemColors.Control;
            this.pb_update.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pb_update.Location = new System.Drawing.Point(13, 234);
            this.pb_update.Name = "pb_update";
            this.pb_update.Size = new System.Drawing.Size(197, 45);
            this.pb_update.TabIndex = 14;
            this.pb_update.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.pb_update.Scroll += new System.EventHandler(this.Pb_update_Scroll);
            // 
            // txtb_database
            // 
            this.txtb_database.Location = new System.Drawing.Point(139, 55);
            this.txtb_database.MaxLength = 300;
            this.txtb_database.Name = "txtb_database";
            this.txtb_database.Size = new System.Drawing.Size(152, 22);
            this.txtb_database.TabIndex = 9;
            this.txtb_database.Text = "L4ONGdb";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(17, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 14);
            this.label13.TabIndex = 114;
            this.label13.Text = "IP Address/FQDN";
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(7, 285);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(203, 36);
            this.label5.TabIndex = 113;
            this.label5.Text = "Click on Change Setup to update database structure to latest version";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtb_passwordconnect
            // 
            this.txtb_passwordconnect.Location = new System.Drawing.Point(139, 109);
            this.txtb_passwordconnect.MaxLength = 100;
            this.txtb_passwordconnect.Name = "txtb_passwordconnect";
            this.txtb_passwordconnect.PasswordChar = '*';
            this.txtb_passwordconnect.Size = new System.Drawing.Size(152, 22);
            this.txtb_passwordconnect.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(17, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "Database Name";
            // 
            // txtb_userconnection
            // 
            this.txtb_userconnection.Location = new System.Drawing.Point(139, 82);
            this.txtb_userconnection.MaxLength = 100;
            this.txtb_userconnection.Name = "txtb_userconnection";
            this.txtb_userconnection.Size = new System.Drawing.Size(152, 22);
            this.txtb_userconnection.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(17, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "Database User";
            // 
            // txtb_portconnect
            // 
            this.txtb_portconnect.Location = new System.Drawing.Point(139, 136);
            this.txtb_portconnect.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtb_portconnect.Name = "txtb_portconnect";
            this.txtb_portconnect.Size = new System.Drawing.Size(93, 22);
            this.txtb_portconnect.TabIndex = 12;
            this.txtb_portconnect.Value = new decimal(new int[] {
            3306,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(17, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "Port:";
            // 
            // txtb_connection
            // 
            this.txtb_connection.Location = new System.Drawing.Point(139, 28);
            this.txtb_connection.MaxLength = 300;
            this.txtb_connection.Name = "txtb_connection";
            this.txtb_connection.Size = new System.Drawing.Size(152, 22);
            this.txtb_connection.TabIndex = 8;
            this.txtb_connection.Text = "127.0.0.1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(17, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "IP Address/FQDN";
            // 
            // btn_ok
            // 
            this.btn_ok.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.btn_ok;
            this.btn_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ok.Enabled = false;
            this.btn_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ok.Location = new System.Drawing.Point(152, 258);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(138, 66);
            this.btn_ok.TabIndex = 7;
            this.btn_ok.TabStop = false;
            this.btn_ok.Text = "Process Connection Status";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // BtnOkStatus
            // 
            this.BtnOkStatus.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.btn_ok;
            this.BtnOkStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnOkStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnOkStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnOkStatus.Location = new System.Drawing.Point(7, 258);
            this.BtnOkStatus.Name = "BtnOkStatus";
            this.BtnOkStatus.Size = new System.Drawing.Size(138, 66);
            this.BtnOkStatus.TabIndex = 6;
            this.BtnOkStatus.TabStop = false;
            this.BtnOkStatus.Text = "Test Connection";
            this.BtnOkStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtnOkStatus.UseVisualStyleBackColor = true;
            this.BtnOkStatus.Click += new System.EventHandler(this.BtnOkStatus_Click);
            // 
            // txtb_password
            // 
            this.txtb_password.Location = new System.Drawing.Point(125, 112);
            this.txtb_password.MaxLength = 100;
            this.txtb_password.Name = "txtb_password";
            this.txtb_password.Size = new System.Drawing.Size(165, 22);
            this.txtb_password.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(3, 115);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 14);
            this.label16.TabIndex = 113;
            this.label16.Text = "Database Name";
            // 
            // txtb_user
            // 
            this.txtb_user.Location = new System.Drawing.Point(125, 85);
            this.txtb_user.MaxLength = 100;
            this.txtb_user.Name = "txtb_user";
            this.txtb_user.Size = new System.Drawing.Size(165, 22);
            this.txtb_user.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(3, 88);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 14);
            this.label15.TabIndex = 111;
            this.label15.Text = "Database User";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(3, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 14);
            this.label8.TabIndex = 110;
            this.label8.Text = "Administrator Username";
            // 
            // txtb_databasename
            // 
            this.txtb_databasename.Location = new System.Drawing.Point(125, 58);
            this.txtb_databasename.MaxLength = 100;
            this.txtb_databasename.Name = "txtb_databasename";
            this.txtb_databasename.Size = new System.Drawing.Size(165, 22);
            this.txtb_databasename.TabIndex = 1;
            // 
            // txtb_port
            // 
            this.txtb_port.Location = new System.Drawing.Point(125, 139);
            this.txtb_port.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.txtb_port.Name = "txtb_port";
            this.txtb_port.Size = new System.Drawing.Size(93, 22);
            this.txtb_port.TabIndex = 4;
            this.txtb_port.Value = new decimal(new int[] {
            3306,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(3, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 14);
            this.label14.TabIndex = 107;
            this.label14.Text = "Port:";
            // 
            // txtb_address
            // 
            this.txtb_address.Location = new System.Drawing.Point(125, 31);
            this.txtb_address.MaxLength = 300;
            this.txtb_address.Name = "txtb_address";
            this.txtb_address.Size = new System.Drawing.Size(165, 22);
            this.txtb_address.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(3, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 14);
            this.label11.TabIndex = 105;
            this.label11.Text = "IP Address/FQDN";
            // 
            // cb_ssl
            // 
            this.cb_ssl.AutoSize = true;
            this.cb_ssl.Location = new System.Drawing.Point(125, 166);
            this.cb_ssl.Name = "cb_ssl";
            this.cb_ssl.Size = new System.Drawing.Size(70, 18);
            this.cb_ssl.TabIndex = 5;
            this.cb_ssl.Text = "Use SSL";
            this.cb_ssl.UseVisualStyleBackColor = true;
            // 
            // pctbx_warning
            // 
            this.pctbx_warning.Image = ((System.Drawing.Image)(resources.GetObject("pctbx_warning.Image")));
            this.pctbx_warning.Location = new System.Drawing.Point(297, 83);
            this.pctbx_warning.MessageHint = "NOTE: It is advised to use \"root\" user.";
            this.pctbx_warning.MessagePopup = "";
            this.pctbx_warning.Name = "pctbx_warning";
            this.pctbx_warning.Size = new System.Drawing.Size(28, 26);
            this.pctbx_warning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctbx_warning.TabIndex = 119;
            this.pctbx_warning.TabStop = false;
            // 
            // pctbx_warning2
            // 
            this.pctbx_warning2.Image = ((System.Drawing.Image)(resources.GetObject("pctbx_warning2.Image")));
            this.pctbx_warning2.Location = new System.Drawing.Point(297, 109);
            this.pctbx_warning2.MessageHint = "NOTE: It is advised to use \"root\" user.";
            this.pctbx_warning2.MessagePopup = "";
            this.pctbx_warning2.Name = "pctbx_warning2";
            this.pctbx_warning2.Size = new System.Drawing.Size(28, 26);
            this.pctbx_warning2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctbx_warning2.TabIndex = 120;
            this.pctbx_warning2.TabStop = false;
            // 
            // pctbx_warning3
            // 
            this.pctbx_warning3.Image = ((System.Drawing.Image)(resources.GetObject("pctbx_warning3.Image")));
            this.pctbx_warning3.Location = new System.Drawing.Point(297, 56);
            this.pctbx_warning3.MessageHint = "NOTE: It is advised to use \"root\" user.";
            this.pctbx_warning3.MessagePopup = "";
            this.pctbx_warning3.Name = "pctbx_warning3";
            this.pctbx_warning3.Size = new System.Drawing.Size(28, 26);
            this.pctbx_warning3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctbx_warning3.TabIndex = 121;
            this.pctbx_warning3.TabStop = false;
            // 
            // pctbx_warning5
            // 
            this.pctbx_warning5.Image = ((System.Drawing.Image)(resources.GetObject("pctbx_warning5.Image")));
            this.pctbx_warning5.Location = new System.Drawing.Point(225, 159);
            this.pctbx_warning5.MessageHint = "NOTE: It is advised to use \"root\" user.";
            this.pctbx_warning5.MessagePopup = "";
            this.pctbx_warning5.Name = "pctbx_warning5";
            this.pctbx_warning5.Size = new System.Drawing.Size(28, 26);
            this.pctbx_warning5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctbx_warning5.TabIndex = 122;
            this.pctbx_warning5.TabStop = false;
            // 
            // MySqlConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pctbx_warning5);
            this.Controls.Add(this.pctbx_warning3);
            this.Controls.Add(this.pctbx_warning2);
            this.Controls.Add(this.pctbx_warning);
            this.Controls.Add(this.cb_ssl);
            this.Controls.Add(this.gb_advanced);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.BtnOkStatus);
            this.Controls.Add(this.txtb_address);
            this.Controls.Add(this.txtb_password);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtb_port);
            this.Controls.Add(this.txtb_user);
            this.Controls.Add(this.txtb_databasename);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label8);
            this.Name = "MySqlConnectionControl";
            this.Size = new System.Drawing.Size(758, 334);
            this.gb_advanced.ResumeLayout(false);
            this.gb_advanced.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_warning6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtb_portconnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtb_port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_warning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_warning2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_warning3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctbx_warning5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UCHint pctbx_warning;
        private UCHint pctbx_warning2;
        private UCHint pctbx_warning3;
        private UCHint pctbx_warning5;
        private UCHint pctbx_warning6;
    }
}
