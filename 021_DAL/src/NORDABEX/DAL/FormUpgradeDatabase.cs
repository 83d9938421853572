/*
 * A Windows Forms dialog that upgrades the current database for the database type passed to its
 * constructor. On load it shows that type and decides which credential fields and whether the
 * upgrade button are enabled. A click checks the credentials if the fields are in use, then calls
 * PerformDatabaseUpdate on the current database. It shows a coloured status for the result: a
 * Created or Exists result raises a LogOut data-change, and the two failure results re-enable the
 * button for another try. Exceptions in both handlers are logged, not rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.DAL
{
    public class FormUpgradeDatabase : Form
    {
        /// <summary>
        /// Stored before InitializeComponent runs, so it is already set when the Load handler reads
        /// it.
        /// </summary>
        private DatabaseTypeEnum databaseType;

        private System.ComponentModel.IContainer components;

        private Label labelDatabaseTypeCaption;

        private Label labelDatabaseType;

        private Label labelRootUsername;

        private Label labelPassword;

        private TextBox textBoxRootUsername;

        private TextBox textBoxPassword;

        private Button buttonUpgrade;

        private Label labelStatus;

        public FormUpgradeDatabase(DatabaseTypeEnum databaseType)
        {
            this.databaseType = databaseType;
            InitializeComponent();
        }

        /// <summary>
        /// The button starts disabled from InitializeComponent. So for Undefined, or any value
        /// without a case, it stays disabled and the text boxes keep their designer state.
        /// </summary>
        private void FormUpgradeDatabase_Load(object sender, EventArgs eventArgs)
        {
            try
            {
                labelDatabaseType.Text = databaseType.ToString();

                switch (databaseType)
                {
                    case DatabaseTypeEnum.Undefined:
                        buttonUpgrade.Enabled = false;
                        break;
                    case DatabaseTypeEnum.MariaDB:
                        textBoxRootUsername.Enabled = true;
                        textBoxPassword.Enabled = true;
                        buttonUpgrade.Enabled = true;
                        break;
                    case DatabaseTypeEnum.MySQL:
                        textBoxRootUsername.Enabled = true;
                        textBoxPassword.Enabled = true;
                        buttonUpgrade.Enabled = true;
                        break;
                    // SQLite takes no credentials, so both fields are disabled and greyed. This
                    // also makes the click handler skip its credential check.
                    case DatabaseTypeEnum.SQLite:
                        textBoxRootUsername.Enabled = false;
                        textBoxRootUsername.BackColor = Color.Gray;
                        textBoxPassword.Enabled = false;
                        textBoxPassword.BackColor = Color.Gray;
                        buttonUpgrade.Enabled = true;
                        break;
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e, LogWriter.LogTarget.File | LogWriter.LogTarget.EntireApp, "NORDABEX.DAL", "FormUpgradeDatabase.cs", 71);
            }
        }

        private void ButtonUpgrade_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                // The check applies only when both fields are enabled. For SQLite the text boxes'
                // contents are passed on without checking.
                if (textBoxPassword.Enabled && textBoxRootUsername.Enabled)
                {
                    if (string.IsNullOrWhiteSpace(textBoxPassword.Text) ||
                        string.IsNullOrWhiteSpace(textBoxRootUsername.Text))
                    {
                        MessageBox.Show("Root password and user password is required!");
                        return;
                    }
                }

                // Disabled before the update so it cannot be started twice. Only the DoesNotExist
                // and ParametersMissing results turn it back on, and any other result leaves both
                // the button and the "Updating...." text as they are.
                buttonUpgrade.Enabled = false;
                labelStatus.Text = "Updating....";

                var result = DatabaseManagement.CurrentDatabase.PerformDatabaseUpdate(textBoxRootUsername.Text, textBoxPassword.Text);

                switch (result)
                {
                    // Success paths keep the button disabled and send a LogOut change, passing
                    // true, through ProgramStorage.
                    case DatabaseChecksEnum.Created:
                        labelStatus.Text = "USER Database CREATED";
                        labelStatus.BackColor = Color.Green;
                        labelStatus.ForeColor = Color.White;
                        ProgramStorage.DataChanged(DataChangedEnum.LogOut, true);
                        break;
                    case DatabaseChecksEnum.DoesNotExist:
                        labelStatus.Text = "USER Database does not exists";
                        labelStatus.BackColor = Color.Red;
                        labelStatus.ForeColor = Color.White;
                        buttonUpgrade.Enabled = true;
                        break;
                    case DatabaseChecksEnum.Exists:
                        labelStatus.Text = "USER Database there and healthy";
                        labelStatus.BackColor = Color.Green;
                        labelStatus.ForeColor = Color.White;
                        ProgramStorage.DataChanged(DataChangedEnum.LogOut, true);
                        break;
                    case DatabaseChecksEnum.ParametersMissing:
                        labelStatus.Text = "USER Database parameters missing";
                        labelStatus.BackColor = Color.Red;
                        labelStatus.ForeColor = Color.White;
                        buttonUpgrade.Enabled = true;
                        break;
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e, LogWriter.LogTarget.File | LogWriter.LogTarget.EntireApp, "NORDABEX.DAL", "FormUpgradeDatabase.cs", 135);
            }
        }

        /// <summary>
        /// The container is disposed only when set. base.Dispose releases the form and the controls
        /// added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls, masks the password with '*', and wires the Click and
        /// Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            labelDatabaseTypeCaption = new Label();
            labelDatabaseType = new Label();
            labelRootUsername = new Label();
            labelPassword = new Label();
            textBoxRootUsername = new TextBox();
            textBoxPassword = new TextBox();
            buttonUpgrade = new Button();
            labelStatus = new Label();
            SuspendLayout();

            labelDatabaseTypeCaption.AutoSize = true;
            labelDatabaseTypeCaption.Location = new Point(13, 13);
            labelDatabaseTypeCaption.Name = "label1";
            labelDatabaseTypeCaption.Size = new Size(79, 13);
            labelDatabaseTypeCaption.TabIndex = 0;
            labelDatabaseTypeCaption.Text = "Database type :";

            labelDatabaseType.AutoSize = true;
            labelDatabaseType.Location = new Point(117, 13);
            labelDatabaseType.Name = "label2";
            labelDatabaseType.Size = new Size(10, 13);
            labelDatabaseType.TabIndex = 1;
            labelDatabaseType.Text = "?";

            labelRootUsername.AutoSize = true;
            labelRootUsername.Location = new Point(13, 42);
            labelRootUsername.Name = "label3";
            labelRootUsername.Size = new Size(101, 13);
            labelRootUsername.TabIndex = 2;
            labelRootUsername.Text = "Root username .... :";

            labelPassword.AutoSize = true;
            labelPassword.Location = new Point(13, 72);
            labelPassword.Name = "label4";
            labelPassword.Size = new Size(56, 13);
            labelPassword.TabIndex = 3;
            labelPassword.Text = "password :";

            textBoxRootUsername.Location = new Point(120, 39);
            textBoxRootUsername.Name = "textBox1";
            textBoxRootUsername.Size = new Size(191, 20);
            textBoxRootUsername.TabIndex = 4;

            textBoxPassword.Location = new Point(120, 69);
            textBoxPassword.Name = "textBox2";
            textBoxPassword.PasswordChar = '*';
            textBoxPassword.Size = new Size(191, 20);
            textBoxPassword.TabIndex = 5;

            buttonUpgrade.Enabled = false;
            buttonUpgrade.Location = new Point(236, 136);
            buttonUpgrade.Name = "button1";
            buttonUpgrade.Size = new Size(75, 23);
            buttonUpgrade.TabIndex = 6;
            buttonUpgrade.Text = "Upgrade";
            buttonUpgrade.UseVisualStyleBackColor = true;
            buttonUpgrade.Click += ButtonUpgrade_Click;

            labelStatus.BackColor = Color.FromArgb(224, 224, 224);
            labelStatus.BorderStyle = BorderStyle.FixedSingle;
            labelStatus.Location = new Point(13, 98);
            labelStatus.Name = "label5";
            labelStatus.Size = new Size(298, 35);
            labelStatus.TabIndex = 7;
            labelStatus.Text = "?";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(255, 192, 192);
            ClientSize = new Size(321, 161);
            Controls.Add(labelStatus);
            Controls.Add(buttonUpgrade);
            Controls.Add(textBoxPassword);
            Controls.Add(textBoxRootUsername);
            Controls.Add(labelPassword);
            Controls.Add(labelRootUsername);
            Controls.Add(labelDatabaseType);
            Controls.Add(labelDatabaseTypeCaption);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormUpgradeDatabase";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NORDABEX DATABASE UPGRADER";
            Load += FormUpgradeDatabase_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
