namespace NORDABEX.Controls.DatabaseControl
{
    using System;
    using System.Windows.Forms;
    using NORDABEX.BE.Database;
    using NORDABEX.Common;
    using NORDABEX.INTERFACES;

    /// <summary>
    /// The connection panel for a SQLite logbook, beside MySqlConnectionControl and
    /// MariaDbConnectionControl: the path of the database file, with check, create (deploy) and switch.
    /// </summary>
    public class SQLiteConnectionControl : NORDABEXControlBase, iDatabaseConnectionControl
    {
        public event EventHandler<DatabaseConfiguration> CheckConnectionEvent;

        public event EventHandler<DatabaseConfiguration> DeployEvent;

        public event EventHandler<DatabaseConfiguration> SwitchEvent;

        private readonly TextBox PathTextbox = new TextBox { Dock = DockStyle.Fill, Name = "PathTextbox" };
        private readonly Button BrowseButton = new Button { Text = "...", AutoSize = true, Name = "BrowseButton" };
        private readonly Button CheckButton = new Button { Text = "Check", AutoSize = true, Name = "CheckButton" };
        private readonly Button DeployButton = new Button { Text = "Create", AutoSize = true, Name = "DeployButton" };
        private readonly Button SwitchButton = new Button { Text = "Switch", AutoSize = true, Name = "SwitchButton" };

        public SQLiteConnectionControl()
        {
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.Controls.Add(new Label { Text = "Database file", AutoSize = true }, 0, 0);
            layout.Controls.Add(PathTextbox, 0, 1);
            layout.Controls.Add(BrowseButton, 1, 1);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { CheckButton, DeployButton, SwitchButton });
            layout.Controls.Add(buttons, 0, 2);
            layout.SetColumnSpan(buttons, 2);
            Controls.Add(layout);
            Name = "SQLiteConnectionControl";
            Size = new System.Drawing.Size(420, 110);

            BrowseButton.Click += BrowseButton_Click;
            CheckButton.Click += (s, e) => CheckConnectionEvent?.Invoke(this, Value);
            DeployButton.Click += (s, e) => { TestResult(false); DeployEvent?.Invoke(this, Value); };
            SwitchButton.Click += (s, e) => SwitchEvent?.Invoke(this, Value);
        }

        public void SetConfig(DatabaseConfiguration config)
        {
            Value = (DatabaseConfiguration)config.Clone();
        }

        public DatabaseConfiguration GetConfig()
        {
            return (DatabaseConfiguration)Value.Clone();
        }

        /// <summary>Enables switching to the file once a check has passed.</summary>
        public void TestResult(bool isOK)
        {
            SwitchButton.Enabled = isOK;
        }

        /// <summary>A SQLite configuration with the file path shown.</summary>
        public DatabaseConfiguration Value
        {
            get => new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLITE, Path = PathTextbox.Text, Address = string.Empty };
            set => PathTextbox.Text = value.Path;
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { OverwritePrompt = false, Filter = "SQLite (*.sqlite;*.db)|*.sqlite;*.db|*.*|*.*", FileName = PathTextbox.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    PathTextbox.Text = dialog.FileName;
            }
        }
    }
}
