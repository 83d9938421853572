namespace NORDABEX.Controls.DatabaseControl
{
    using System;
    using System.Windows.Forms;
    using DEVCOMMON;
    using NORDABEX.BE.Database;
    using NORDABEX.INTERFACES;
    using NORDABEX.Common;
    using NORDABEX.Logger;

    /// <summary>
    /// Controllo per configurare la connessione a una base di dati 'MariaDB'.
    /// </summary>
    public partial class MariaDbConnectionControl : NORDABEXControlBase, iDatabaseConnectionControl
    {
        #region Event Members
        /// <summary>
        /// Evento che viene lanciato per ottenere lo stato della connessione a MariaDB.
        /// </summary>
        public event EventHandler<DatabaseConfiguration> CheckConnectionEvent;

        /// <summary>
        /// Evento al quale sono agganciate funzioni che vengono chiamate
        /// quando viene applicata la configurazione.
        /// </summary>
        public event EventHandler<DatabaseConfiguration> DeployEvent;

        /// <summary>
        /// Evento lanciato per attuare lo switch tra database.
        /// </summary>
        public event EventHandler<DatabaseConfiguration> SwitchEvent;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MariaDbConnectionControl" /> class.
        /// </summary>
        public MariaDbConnectionControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods

        #region SetConfig
        /// <summary>
        /// Metodo utilizzato per caricare la configurazione di una connessione a MariaDB.
        /// </summary>
        /// <param name="currDbConnection">The curr database connection.</param>
        public void SetConfig(DatabaseConfiguration currDbConnection)
        {
            // Works on a clone, so later edits in the panel do not change the caller's instance. A
            // null argument throws here, since nothing catches it.
            this.Value = (DatabaseConfiguration)currDbConnection.Clone();
        }
        #endregion

        #region GetConfig
        /// <summary>
        /// Metodo utilizzato per ottenere la configurazione della connessione.
        /// </summary>
        /// <returns>Parametri di connessione.</returns>
        public DatabaseConfiguration GetConfig()
        {
            // Value already returns a fresh object, and cloning it again keeps the contract
            // symmetric with SetConfig.
            return (DatabaseConfiguration)this.Value.Clone();
        }
        #endregion

        #region TestResult
        /// <summary>
        /// Metodo utilizzato per abilitare/disabilitare il tasto di prova connessione.
        /// </summary>
        /// <param name="isOK">Valore di abilitazione del tasto.</param>
        public void TestResult(bool isOK)
        {
            try
            {
                // May be called by subscribers after a test, and a failure is only logged.
                this.TestConnButton.Enabled = isOK;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "[MariaDbConnectionControl]-[TestResult]", LogWriter.Categories.EXCEPTION, 53);
            }
        }
        #endregion

        #region Value
        /// <summary>
        /// Proprietà utilizzata per caricare/ottenere i valori della connessione a MariaDB.
        /// </summary>
        public DatabaseConfiguration Value
        {
            // Builds a new object from the confirmation fields, not the editable group, every time
            // it is read. The type is always MARIADB and Path is always empty.
            get
            {
                DatabaseConfiguration dbConn = new DatabaseConfiguration();
                dbConn.Address = this.ServerAddressConfirmTextbox.Text;
                dbConn.DatabaseName = this.SchemaIdConfirmTextbox.Text;
                dbConn.User = this.UserConfirmTextbox.Text;
                dbConn.Password = this.PasswordConfirmTextbox.Text;
                // This cast cannot overflow, because the box's maximum of 999999 fits in an int.
                dbConn.Port = (int)this.PortConfirmNumeric.Value;
                dbConn.DatabaseType = DatabaseTypeEnum.MARIADB;
                dbConn.Path = string.Empty;
                dbConn.SecureConnection = this.SecurityCheckBox.Checked;

                return dbConn;
            }

            set
            {
                this.ServerAddressConfirmTextbox.Text = value.Address;
                this.SchemaIdConfirmTextbox.Text = value.DatabaseName;
                this.UserConfirmTextbox.Text = value.User;
                this.PasswordConfirmTextbox.Text = value.Password;
                // The port box accepts 0 to 999999, so a port outside that range makes this
                // assignment throw ArgumentOutOfRangeException. In that case the security checkbox
                // and the server address below are left unchanged.
                this.PortConfirmNumeric.Value = value.Port;
                this.SecurityCheckBox.Checked = value.SecureConnection;
                // Only the server address is copied into the editable group. The other editable
                // fields keep whatever they already held.
                this.ServerAddressTextbox.Text = value.Address;
            }
        }
        #endregion
        #endregion

        #region Event Handlers
        /// <summary>
        /// Handles the Click event of the DefaultButton control.
        /// Metodo chiamato dal pulsante 'DefaultButton'.
        /// </summary>
        /// <param name="sender">Mittente evento.</param>
        /// <param name="e">Evento.</param>
        private void DefaultButton_Click(object sender, EventArgs e)
        {
            // Sends the confirmation values, not the editable ones. With no subscribers nothing
            // happens.
            this.CheckConnectionEvent?.Invoke(this, this.Value);
        }

        /// <summary>
        /// Handles the Click event of the TestConnButton control.
        /// Metodo chiamato dal pulsante 'TestConnButton'.
        /// </summary>
        /// <param name="sender">Mittente evento.</param>
        /// <param name="e">Evento.</param>
        private void TestConnButton_Click(object sender, EventArgs e)
        {
            // Sends the same confirmation snapshot as Value.
            this.SwitchEvent?.Invoke(this, this.Value);
        }

        /// <summary>
        /// Handles the Click event of the ApplyButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                //Assegno ai campi di conferma i valori di default nel caso non siano impostati.
                this.SetDefaultUserPassw(this.ServerAddressTextbox.Text, this.DatabasenameTextbox.Text);

                //Creo la configurazione con i valori inseriti.
                DatabaseConfiguration clone = new DatabaseConfiguration();
                // The deployed configuration takes the raw inputs with no fallbacks. An empty
                // server box stays empty here even though the confirmation field received
                // "localhost".
                clone.Address = this.ServerAddressTextbox.Text;
                clone.DatabaseName = this.DatabasenameTextbox.Text;
                clone.User = this.DatabaseUserTextbox.Text;
                clone.Password = this.DatabasePwdTextbox.Text;
                clone.Port = (int)this.PortNumeric.Value;
                clone.DatabaseType = DatabaseTypeEnum.MARIADB;
                clone.SecureConnection = this.SchemaSecurityCheckBox.Checked;

                // Copia i valori nei campi conferma.
                this.ServerAddressConfirmTextbox.Text = this.ServerAddressTextbox.Text;
                // These run after SetDefaultUserPassw and take the raw inputs, so its fallbacks
                // last only where nothing overwrites them. With an empty name the confirmation id,
                // user and password lose the "users" default. The port of 3306 set there is
                // replaced by PortNumeric.
                this.SchemaIdConfirmTextbox.Text = this.DatabasenameTextbox.Text;
                // User and password are both derived from the name, for example "users" +
                // DEFAULT_USR_POSTFIX.
                this.UserConfirmTextbox.Text = this.DatabasenameTextbox.Text + Const.DEFAULT_USR_POSTFIX;
                this.PasswordConfirmTextbox.Text = this.DatabasenameTextbox.Text + Const.DEFAULT_USR_POSTFIX;
                this.SecurityCheckBox.Checked = this.SchemaSecurityCheckBox.Checked;
                this.PortConfirmNumeric.Value = (int)this.PortNumeric.Value;

                // Testing stays disabled after an apply until TestResult(true) is called from
                // outside.
                this.TestResult(false);

                //Invoco la funzione soltanto se ci sono iscritti.
                this.DeployEvent?.Invoke(this, clone);
            }
            catch (Exception ex)
            {
                //Registro su file la'eccezione capitata
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "[MariaDbConnectionControl]-[ApplyButton_Click]", LogWriter.Categories.EXCEPTION, 143);
            }
            finally
            {
                // Runs even if deploy throws, so every apply needs a fresh slide to the maximum.
                // Setting Value from code does not raise Scroll, so the button is disabled
                // explicitly.
                this.ApplyTrackBar.Value = this.ApplyTrackBar.Minimum;
                this.ApplyButton.Enabled = false;
            }
        }

        /// <summary>
        /// Metodo utilizzato per assegnare ai campi di conferma i valori di default
        /// nel caso non siano impostati.
        /// User name e password vengono ricavati dallo schema id.
        /// </summary>
        /// <param name="serverName">Nome del server.</param>
        /// <param name="schemeId">Schema id del database.</param>
        private void SetDefaultUserPassw(string serverName, string schemeId)
        {
            //Assegno a 'Indirizzo server' il nome del server nel caso non sia impostato.
            if (string.IsNullOrEmpty(serverName))
            {
                this.ServerAddressConfirmTextbox.Text = "localhost";
            }
            else
            {
                this.ServerAddressConfirmTextbox.Text = serverName;
            }

            // IsNullOrEmpty does not catch whitespace, so a name of spaces is kept as is.
            if (string.IsNullOrEmpty(schemeId))
            {
                this.SchemaIdConfirmTextbox.Text = "users";
            }
            else
            {
                this.SchemaIdConfirmTextbox.Text = schemeId;
            }

            // Derived from the already-resolved confirmation id, so an empty schema id yields
            // "users" + DEFAULT_USR_POSTFIX.
            this.UserConfirmTextbox.Text = this.SchemaIdConfirmTextbox.Text + Const.DEFAULT_USR_POSTFIX;
            this.PasswordConfirmTextbox.Text = this.SchemaIdConfirmTextbox.Text + Const.DEFAULT_USR_POSTFIX;

            //Imposto la porta a 3306.
            this.PortConfirmNumeric.Value = 3306;
        }

        /// <summary>
        /// Metodo che si attiva ogni qualvolta viene spostata la barra di conferma.
        /// </summary>
        /// <param name="sender">Mittente evento.</param>
        /// <param name="e">Evento.</param>
        private void ApplyTrackBar_Scroll(object sender, EventArgs e)
        {
            try
            {
                //In base alla posizione di scorrimento della barra abilito/disabilito la possibilità di premere su 'Applica la configurazione'.
                if (this.ApplyTrackBar.Value == this.ApplyTrackBar.Maximum)
                {
                    this.ApplyButton.Enabled = true;
                }
                else
                {
                    this.ApplyButton.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                //Registro su file la'eccezione capitata
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "[MariaDbConnectionControl]-[ApplyTrackBar_Scroll]", LogWriter.Categories.EXCEPTION, 199);
            }
        }
        #endregion
    }
}
