using NORDABEX.Controls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Resources;
using System.Windows.Forms;

public sealed class DiagnosticsForm : NORDABEXFormBase
{
	private IContainer components;
	private TabControl tabControl1;
	private TabPage tabPage1;
	private RadioButton rdoContinue;
	private RadioButton rdoGoToSetup;
	private Label label4;
	private TabPage tabPage2;
	private UCText txtEmail;
	private Label label31;
	private UCText txtName;
	private UCText txtStationCallsign;
	private Label label35;
	private Label label1;
	private CheckBox chkAgree;
	private Label label2;
	private CheckBox chkOwnerOption;
	private TextBox txtNotes;
	private Label label33;
	private Label label11;
	private TabPage tabPage3;
	private TextBox rtb1;
	private Button btnSend;
	private UCText txtUserComments;
	private UCText txtOwnerCallsign;
	private CheckBox checkBox9;
	private Label label46;
	private CheckBox checkBox8;
	private CheckBox checkBox7;
	private Label label48;
	private Button btnSystemInfo;
	private Label label47;
	private Label lblPrivacyNote;
	private CheckBox chkNoPersonalInfo;

	public override System.ComponentModel.ISite Site
	{
		get
		{
			return base.Site;
		}
		set
		{
			base.Site = value;
			SiteHelper.ha(value);
		}
	}

	public DiagnosticsForm()
	{
		this.InitializeComponent();
		try
		{
			this.tabControl1.TabPages[1].Enabled = false;
			this.tabControl1.TabPages[2].Enabled = false;
			if (NORDABEX.Storage.ProgramStorage.UserInitialized)
			{
				this.txtStationCallsign.Text = NORDABEX.Storage.ProgramStorage.RunningConfig.StationCallsign;
				this.txtName.Text = NORDABEX.Storage.ProgramStorage.RunningConfig.MyName;
			}
			this.BuildReport();
		}
		catch (Exception exception)
		{
			NORDABEX.Logger.LogWriter.Write(exception);
		}
	}

	private void GoToSetupCheckedChanged(object sender, EventArgs e)
	{
		try
		{
			this.tabControl1.TabPages[1].Enabled = this.rdoGoToSetup.Checked;
			this.tabControl1.TabPages[2].Enabled = this.rdoGoToSetup.Checked;
			if (this.rdoGoToSetup.Checked)
			{
				this.tabControl1.SelectedIndex = 1;
			}
		}
		catch (Exception exception)
		{
			NORDABEX.Logger.LogWriter.Write(exception);
		}
	}

	private void BuildReport()
	{
		string str = string.Empty;
		try
		{
			this.rtb1.Text = string.Empty;
			str += StringTable.ii(-1560997967) + DateTime.UtcNow.ToString() + StringTable.ii(-1560997936);
			str += StringTable.ii(-1560997915);
			str = str + FileVersionInfo.GetVersionInfo(Application.ExecutablePath).ToString() + StringTable.ii(-1560997889);
			str += StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998144), this.txtStationCallsign.Text.Trim(), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998120), this.txtName.Text.Trim(), 30) + StringTable.ii(-1560997889);
			str += StringTable.ii(-1560998091);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998078), this.txtEmail.Text.Trim(), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998057), this.txtOwnerCallsign.Text.Trim(), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998044), this.chkOwnerOption.Checked.ToString(), 30) + StringTable.ii(-1560997889);
			str += StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998024), Environment.UserName + StringTable.ii(-1560998260) + Environment.UserDomainName + StringTable.ii(-1560998251), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998243), Environment.MachineName, 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998228), NORDABEX.Storage.ProgramStorage.IsPortable.ToString(), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998215), NORDABEX.Framework.FWUtils.IsAdmin().ToString(), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998191), NORDABEX.Framework.FWUtils.GetOS(), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998169), NORDABEX.Framework.FWUtils.GetFramework(), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998160), NORDABEX.Common.Constants.Log4OM2ApplicationPath, 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998160), NORDABEX.Common.Constants.Log4OM2Folder, 100) + StringTable.ii(-1560997889);
			str += StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998379), NORDABEX.Storage.ProgramStorage.UserInitialized.ToString(), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998355), NORDABEX.Common.Constants.Log4OM2LogFolder + NORDABEX.Logger.LogWriter.LogFileName, 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998330), NORDABEX.Common.Constants.Log4OM2Folder + StringTable.ii(-1560998310), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560998284), NORDABEX.Common.Constants.Log4OM2Folder + StringTable.ii(-1560999530), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560999518), NORDABEX.Common.Constants.Log4OM2UserFolder + StringTable.ii(-1560999487), 30) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560999452), NORDABEX.Common.Constants.Log4OM2Folder + StringTable.ii(-1560999432), 30) + StringTable.ii(-1560997889);
			str += StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560999669), NORDABEX.Common.Constants.Log4OM2BackupFolder, 100) + StringTable.ii(-1560997889);
			str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560999648), NORDABEX.Storage.ProgramStorage.RunningConfig?.BackupFolderAlternate, 30) + StringTable.ii(-1560997889);
			if (NORDABEX.Storage.ProgramStorage.DbConnected)
			{
				str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560999609), (NORDABEX.Storage.ProgramStorage.RunningConfig.DbConfiguration).ToString(), 30) + StringTable.ii(-1560997889);
			}
			else
			{
				str = str + NORDABEX.Framework.FwStrings.PadString(StringTable.ii(-1560999609), StringTable.ii(-1560999591), 30) + StringTable.ii(-1560997889);
			}
			str += StringTable.ii(-1560997889);
			str += StringTable.ii(-1560999555);
			str = str + this.txtUserComments.Text + StringTable.ii(-1560997889);
			str += StringTable.ii(-1560997889);
			str += StringTable.ii(-1560999751);
			str = str + this.txtNotes.Text + StringTable.ii(-1560997889);
			str += StringTable.ii(-1560997889);
			str += StringTable.ii(-1560999687);
		}
		catch (Exception exception)
		{
			NORDABEX.Logger.LogWriter.Write(exception);
		}
		finally
		{
			this.rtb1.Text = str;
		}
	}

	private void SendButtonClick(object sender, EventArgs e)
	{
		try
		{
			if (string.IsNullOrWhiteSpace(this.txtStationCallsign.Text))
			{
				this.txtStationCallsign.Focus();
				MessageBox.Show(StringTable.ii(-1560999016));
				return;
			}
			if (string.IsNullOrWhiteSpace(this.txtName.Text))
			{
				this.txtName.Focus();
				MessageBox.Show(StringTable.ii(-1560998990));
				return;
			}
			if (string.IsNullOrWhiteSpace(this.txtEmail.Text))
			{
				this.txtEmail.Focus();
				MessageBox.Show(StringTable.ii(-1560998959));
				return;
			}
			if (string.IsNullOrWhiteSpace(this.txtUserComments.Text))
			{
				this.txtUserComments.Focus();
				MessageBox.Show(StringTable.ii(-1560998913));
				return;
			}

			this.BuildReport();
			string str = string.Concat(this.txtStationCallsign.Text.Trim().ToUpper(), StringTable.ii(-1560999125), DateTime.UtcNow.ToString(StringTable.ii(-1560999117)), StringTable.ii(-1560999096));
			NORDABEX.Logger.LogWriter.Write(StringTable.ii(-1560999085) + str, false, string.Empty);
			if (!Directory.Exists(NORDABEX.Common.Constants.Log4OM2TempFolder))
			{
				Directory.CreateDirectory(NORDABEX.Common.Constants.Log4OM2TempFolder);
			}
			FileInfo fileInfo = new FileInfo(NORDABEX.Common.Constants.Log4OM2TempFolder + StringTable.ii(-1560999045));
			if (fileInfo.Exists)
			{
				fileInfo.Delete();
			}

			using (StreamWriter streamWriter = fileInfo.CreateText())
			{
				streamWriter.Write(this.rtb1.Text);
			}

			using (ZipArchive zipArchive = ZipFile.Open(NORDABEX.Common.Constants.Log4OM2TempFolder + str, ZipArchiveMode.Create))
			{
				if (File.Exists(Path.Combine(NORDABEX.Common.Constants.Log4OM2TempFolder, StringTable.ii(-1560999045))))
				{
					ZipFileExtensions.CreateEntryFromFile(zipArchive, Path.Combine(NORDABEX.Common.Constants.Log4OM2TempFolder, StringTable.ii(-1560999045)), StringTable.ii(-1560999045));
				}
				if (File.Exists(Path.Combine(NORDABEX.Common.Constants.Log4OM2LogFolder, NORDABEX.Logger.LogWriter.LogFileName)))
				{
					ZipFileExtensions.CreateEntryFromFile(zipArchive, Path.Combine(NORDABEX.Common.Constants.Log4OM2LogFolder, NORDABEX.Logger.LogWriter.LogFileName), NORDABEX.Logger.LogWriter.LogFileName);
				}
				string str1 = Path.Combine(NORDABEX.Common.Constants.Log4OM2TempFolder, StringTable.ii(-1560998310));
				new NORDABEX.BL.ConfigurationLogic().SaveSafeConfig(NORDABEX.Storage.ProgramStorage.ProgramConfig, str1, this.chkNoPersonalInfo.Checked);
				if (File.Exists(str1))
				{
					ZipFileExtensions.CreateEntryFromFile(zipArchive, str1, StringTable.ii(-1560998310));
				}
				if (File.Exists(Path.Combine(NORDABEX.Common.Constants.Log4OM2LogFolder, StringTable.ii(-1560999432))))
				{
					ZipFileExtensions.CreateEntryFromFile(zipArchive, Path.Combine(NORDABEX.Common.Constants.Log4OM2LogFolder, StringTable.ii(-1560999432)), StringTable.ii(-1560999432));
				}
				if (File.Exists(Path.Combine(NORDABEX.Common.Constants.Log4OM2LogFolder, StringTable.ii(-1560999530))))
				{
					ZipFileExtensions.CreateEntryFromFile(zipArchive, Path.Combine(NORDABEX.Common.Constants.Log4OM2LogFolder, StringTable.ii(-1560999530)), StringTable.ii(-1560999530));
				}
				string str2 = StringTable.ii(-1560999270) + NORDABEX.Storage.ProgramStorage.RunningConfig.ConfigurationId.ToString().Replace(StringTable.ii(-1560944973), string.Empty) + StringTable.ii(-1560999253);
				if (File.Exists(Path.Combine(NORDABEX.Common.Constants.Log4OM2UserFolder, str2)))
				{
					ZipFileExtensions.CreateEntryFromFile(zipArchive, Path.Combine(NORDABEX.Common.Constants.Log4OM2UserFolder, str2), str2);
				}
				if (NORDABEX.Storage.ProgramStorage.DbConnected)
				{
					NORDABEX.BE.Contact.Log log = NORDABEX.DAL.DatabaseManagement.CurrentDatabase.GetLog();
					NORDABEX.BL.AdifManagement adifManagement = new NORDABEX.BL.AdifManagement();
					if (!Directory.Exists(NORDABEX.Common.Constants.Log4OM2TempFolder))
					{
						Directory.CreateDirectory(NORDABEX.Common.Constants.Log4OM2TempFolder);
					}
					adifManagement.WriteToAdif(log, Path.Combine(NORDABEX.Common.Constants.Log4OM2TempFolder, StringTable.ii(-1560999234)), false, null);
					if (File.Exists(Path.Combine(NORDABEX.Common.Constants.Log4OM2TempFolder, StringTable.ii(-1560999234))))
					{
						ZipFileExtensions.CreateEntryFromFile(zipArchive, Path.Combine(NORDABEX.Common.Constants.Log4OM2TempFolder, StringTable.ii(-1560999234)), StringTable.ii(-1560999234));
					}
				}
			}

			if (MessageBox.Show(StringTable.ii(-1560999220) + NORDABEX.Common.Constants.Log4OM2TempFolder + str + StringTable.ii(-1560999191), StringTable.ii(-1560999377), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				try
				{
					Process process = new Process()
					{
						StartInfo =
						{
							UseShellExecute = true,
							FileName = StringTable.ii(-1560975189),
							Arguments = NORDABEX.Common.Constants.Log4OM2TempFolder
						}
					};
					process.Start();
				}
				catch (Exception exception)
				{
					NORDABEX.Logger.LogWriter.Write(exception);
				}
			}
		}
		catch (Exception exception1)
		{
			NORDABEX.Logger.LogWriter.Write(exception1);
		}
	}

	private void TabControlSelectedIndexChanged(object sender, EventArgs e)
	{
		this.BuildReport();
	}

	private void ChecklistCheckedChanged(object sender, EventArgs e)
	{
		if (this.checkBox7.Checked && this.checkBox8.Checked && this.checkBox9.Checked)
		{
			this.rdoGoToSetup.Enabled = true;
			return;
		}
		this.rdoContinue.Checked = true;
		this.rdoGoToSetup.Enabled = false;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DiagnosticsForm));
		this.tabControl1 = new TabControl();
		this.tabPage1 = new TabPage();
		this.label48 = new Label();
		this.btnSystemInfo = new Button();
		this.label47 = new Label();
		this.checkBox9 = new CheckBox();
		this.label46 = new Label();
		this.checkBox8 = new CheckBox();
		this.checkBox7 = new CheckBox();
		this.label1 = new Label();
		this.rdoContinue = new RadioButton();
		this.rdoGoToSetup = new RadioButton();
		this.label4 = new Label();
		this.tabPage2 = new TabPage();
		this.lblPrivacyNote = new Label();
		this.chkNoPersonalInfo = new CheckBox();
		this.txtUserComments = new UCText();
		this.txtOwnerCallsign = new UCText();
		this.btnSend = new Button();
		this.chkAgree = new CheckBox();
		this.label2 = new Label();
		this.chkOwnerOption = new CheckBox();
		this.txtNotes = new TextBox();
		this.label33 = new Label();
		this.label11 = new Label();
		this.txtEmail = new UCText();
		this.label31 = new Label();
		this.txtName = new UCText();
		this.txtStationCallsign = new UCText();
		this.label35 = new Label();
		this.tabPage3 = new TabPage();
		this.rtb1 = new TextBox();
		this.tabControl1.SuspendLayout();
		this.tabPage1.SuspendLayout();
		this.tabPage2.SuspendLayout();
		this.tabPage3.SuspendLayout();
		base.SuspendLayout();
		this.tabControl1.Controls.Add(this.tabPage1);
		this.tabControl1.Controls.Add(this.tabPage2);
		this.tabControl1.Controls.Add(this.tabPage3);
		this.tabControl1.Dock = DockStyle.Fill;
		this.tabControl1.Location = new Point(0, 0);
		this.tabControl1.Name = StringTable.ii(-1560996842);
		this.tabControl1.SelectedIndex = 0;
		this.tabControl1.Size = new Size(898, 359);
		this.tabControl1.TabIndex = 3;
		this.tabControl1.SelectedIndexChanged += new EventHandler(this.TabControlSelectedIndexChanged);
		this.tabPage1.Controls.Add(this.label48);
		this.tabPage1.Controls.Add(this.btnSystemInfo);
		this.tabPage1.Controls.Add(this.label47);
		this.tabPage1.Controls.Add(this.checkBox9);
		this.tabPage1.Controls.Add(this.label46);
		this.tabPage1.Controls.Add(this.checkBox8);
		this.tabPage1.Controls.Add(this.checkBox7);
		this.tabPage1.Controls.Add(this.label1);
		this.tabPage1.Controls.Add(this.rdoContinue);
		this.tabPage1.Controls.Add(this.rdoGoToSetup);
		this.tabPage1.Controls.Add(this.label4);
		this.tabPage1.Location = new Point(4, 23);
		this.tabPage1.Name = StringTable.ii(-1560974879);
		this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage1.Size = new Size(890, 332);
		this.tabPage1.TabIndex = 0;
		this.tabPage1.Text = StringTable.ii(-1560999351);
		this.tabPage1.UseVisualStyleBackColor = true;
		this.label48.AutoSize = true;
		this.label48.Location = new Point(373, 178);
		this.label48.Name = StringTable.ii(-1560944497);
		this.label48.Size = new Size(92, 14);
		this.label48.TabIndex = 22;
		this.label48.Text = StringTable.ii(-1560999326);
		this.btnSystemInfo.Cursor = Cursors.Hand;
		this.btnSystemInfo.Location = new Point(224, 172);
		this.btnSystemInfo.Name = StringTable.ii(-1560999299);
		this.btnSystemInfo.Size = new Size(142, 26);
		this.btnSystemInfo.TabIndex = 21;
		this.btnSystemInfo.Text = StringTable.ii(-1561000562);
		this.btnSystemInfo.UseVisualStyleBackColor = true;
		this.btnSystemInfo.Click += new EventHandler((object sender, EventArgs e) => {
			try
			{
				foreach (Form openForm in Application.OpenForms)
				{
					if (openForm.GetType() == typeof(SystemInfoForm))
					{
						openForm.Show();
						openForm.Activate();
						return;
					}
				}
				SystemInfoForm systemInfoForm = new SystemInfoForm();
				systemInfoForm.Show();
			}
			catch (Exception exception)
			{
				NORDABEX.Logger.LogWriter.Write(exception);
			}
		});
		this.label47.BackColor = Color.DarkCyan;
		this.label47.BorderStyle = BorderStyle.FixedSingle;
		this.label47.Font = new Font(StringTable.ii(-1560996565), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.label47.ForeColor = Color.White;
		this.label47.Location = new Point(10, 224);
		this.label47.Name = StringTable.ii(-1560941869);
		this.label47.Size = new Size(869, 67);
		this.label47.TabIndex = 20;
		this.label47.Text = componentResourceManager.GetString(StringTable.ii(-1561000539));
		this.checkBox9.AutoSize = true;
		this.checkBox9.Location = new Point(10, 177);
		this.checkBox9.Name = StringTable.ii(-1561000521);
		this.checkBox9.Size = new Size(177, 18);
		this.checkBox9.TabIndex = 19;
		this.checkBox9.Text = StringTable.ii(-1561000505);
		this.checkBox9.UseVisualStyleBackColor = true;
		this.checkBox9.CheckedChanged += new EventHandler(this.ChecklistCheckedChanged);
		this.label46.AutoSize = true;
		this.label46.Location = new Point(7, 201);
		this.label46.Name = StringTable.ii(-1560943710);
		this.label46.Size = new Size(58, 14);
		this.label46.TabIndex = 18;
		this.label46.Text = StringTable.ii(-1561000476);
		this.checkBox8.AutoSize = true;
		this.checkBox8.Location = new Point(10, 151);
		this.checkBox8.Name = StringTable.ii(-1561000469);
		this.checkBox8.Size = new Size(393, 18);
		this.checkBox8.TabIndex = 17;
		this.checkBox8.Text = StringTable.ii(-1561000453);
		this.checkBox8.UseVisualStyleBackColor = true;
		this.checkBox8.CheckedChanged += new EventHandler(this.ChecklistCheckedChanged);
		this.checkBox7.AutoSize = true;
		this.checkBox7.Location = new Point(10, 125);
		this.checkBox7.Name = StringTable.ii(-1561000648);
		this.checkBox7.Size = new Size(420, 18);
		this.checkBox7.TabIndex = 16;
		this.checkBox7.Text = StringTable.ii(-1561000632);
		this.checkBox7.UseVisualStyleBackColor = true;
		this.checkBox7.CheckedChanged += new EventHandler(this.ChecklistCheckedChanged);
		this.label1.AutoSize = true;
		this.label1.BackColor = Color.Red;
		this.label1.BorderStyle = BorderStyle.FixedSingle;
		this.label1.ForeColor = Color.White;
		this.label1.Location = new Point(10, 79);
		this.label1.Name = StringTable.ii(-1560954889);
		this.label1.Size = new Size(696, 30);
		this.label1.TabIndex = 15;
		this.label1.Text = StringTable.ii(-1561000823);
		this.rdoContinue.AutoSize = true;
		this.rdoContinue.Checked = true;
		this.rdoContinue.Location = new Point(110, 294);
		this.rdoContinue.Name = StringTable.ii(-1561000924);
		this.rdoContinue.Size = new Size(84, 18);
		this.rdoContinue.TabIndex = 1;
		this.rdoContinue.TabStop = true;
		this.rdoContinue.Text = StringTable.ii(-1561000913);
		this.rdoContinue.UseVisualStyleBackColor = true;
		this.rdoGoToSetup.AutoSize = true;
		this.rdoGoToSetup.Enabled = false;
		this.rdoGoToSetup.Location = new Point(10, 294);
		this.rdoGoToSetup.Name = StringTable.ii(-1561000904);
		this.rdoGoToSetup.Size = new Size(85, 18);
		this.rdoGoToSetup.TabIndex = 0;
		this.rdoGoToSetup.Text = StringTable.ii(-1561000881);
		this.rdoGoToSetup.UseVisualStyleBackColor = true;
		this.rdoGoToSetup.CheckedChanged += new EventHandler(this.GoToSetupCheckedChanged);
		this.label4.Location = new Point(7, 14);
		this.label4.Name = StringTable.ii(-1560946409);
		this.label4.Size = new Size(882, 75);
		this.label4.TabIndex = 3;
		this.label4.Text = componentResourceManager.GetString(StringTable.ii(-1561000871));
		this.tabPage2.Controls.Add(this.lblPrivacyNote);
		this.tabPage2.Controls.Add(this.chkNoPersonalInfo);
		this.tabPage2.Controls.Add(this.txtUserComments);
		this.tabPage2.Controls.Add(this.txtOwnerCallsign);
		this.tabPage2.Controls.Add(this.btnSend);
		this.tabPage2.Controls.Add(this.chkAgree);
		this.tabPage2.Controls.Add(this.label2);
		this.tabPage2.Controls.Add(this.chkOwnerOption);
		this.tabPage2.Controls.Add(this.txtNotes);
		this.tabPage2.Controls.Add(this.label33);
		this.tabPage2.Controls.Add(this.label11);
		this.tabPage2.Controls.Add(this.txtEmail);
		this.tabPage2.Controls.Add(this.label31);
		this.tabPage2.Controls.Add(this.txtName);
		this.tabPage2.Controls.Add(this.txtStationCallsign);
		this.tabPage2.Controls.Add(this.label35);
		this.tabPage2.Location = new Point(4, 23);
		this.tabPage2.Name = StringTable.ii(-1560995270);
		this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage2.Size = new Size(890, 332);
		this.tabPage2.TabIndex = 1;
		this.tabPage2.Text = StringTable.ii(-1561000853);
		this.tabPage2.UseVisualStyleBackColor = true;
		this.lblPrivacyNote.BorderStyle = BorderStyle.FixedSingle;
		this.lblPrivacyNote.ForeColor = Color.FromArgb(0, 192, 0);
		this.lblPrivacyNote.Location = new Point(163, 86);
		this.lblPrivacyNote.Name = StringTable.ii(-1560957405);
		this.lblPrivacyNote.Size = new Size(716, 53);
		this.lblPrivacyNote.TabIndex = 28;
		this.lblPrivacyNote.Text = componentResourceManager.GetString(StringTable.ii(-1561000063));
		this.chkNoPersonalInfo.AutoSize = true;
		this.chkNoPersonalInfo.Location = new Point(13, 104);
		this.chkNoPersonalInfo.Name = StringTable.ii(-1561000036);
		this.chkNoPersonalInfo.Size = new Size(144, 18);
		this.chkNoPersonalInfo.TabIndex = 27;
		this.chkNoPersonalInfo.Text = StringTable.ii(-1561000009);
		this.chkNoPersonalInfo.UseVisualStyleBackColor = true;
		this.txtUserComments.AllowedCharacters = string.Empty;
		this.txtUserComments.BackColor = Color.Orange;
		this.txtUserComments.Location = new Point(12, 183);
		this.txtUserComments.Multiline = true;
		this.txtUserComments.Name = StringTable.ii(-1560999990);
		this.txtUserComments.Required = true;
		this.txtUserComments.ScrollBars = ScrollBars.Both;
		this.txtUserComments.Size = new Size(866, 52);
		this.txtUserComments.TabIndex = 26;
		this.txtUserComments.Watermark = StringTable.ii(-1560999962);
		this.txtOwnerCallsign.AllowedCharacters = string.Empty;
		this.txtOwnerCallsign.BackColor = SystemColors.Window;
		this.txtOwnerCallsign.ForeColor = SystemColors.ControlText;
		this.txtOwnerCallsign.Location = new Point(118, 38);
		this.txtOwnerCallsign.Name = StringTable.ii(-1561000177);
		this.txtOwnerCallsign.Required = false;
		this.txtOwnerCallsign.Size = new Size(200, 22);
		this.txtOwnerCallsign.TabIndex = 25;
		this.txtOwnerCallsign.Watermark = StringTable.ii(-1561000163);
		this.btnSend.Location = new Point(743, 278);
		this.btnSend.Name = StringTable.ii(-1561000151);
		this.btnSend.Size = new Size(117, 43);
		this.btnSend.TabIndex = 9;
		this.btnSend.Text = StringTable.ii(-1561000127);
		this.btnSend.UseVisualStyleBackColor = true;
		this.btnSend.Click += new EventHandler(this.SendButtonClick);
		this.chkAgree.AutoSize = true;
		this.chkAgree.Location = new Point(717, 241);
		this.chkAgree.Name = StringTable.ii(-1561000104);
		this.chkAgree.Size = new Size(139, 18);
		this.chkAgree.TabIndex = 8;
		this.chkAgree.Text = StringTable.ii(-1561000083);
		this.chkAgree.UseVisualStyleBackColor = true;
		this.label2.AutoSize = true;
		this.label2.Location = new Point(9, 41);
		this.label2.Name = StringTable.ii(-1560955177);
		this.label2.Size = new Size(87, 14);
		this.label2.TabIndex = 24;
		this.label2.Text = StringTable.ii(-1561000313);
		this.chkOwnerOption.AutoSize = true;
		this.chkOwnerOption.Location = new Point(325, 40);
		this.chkOwnerOption.Name = StringTable.ii(-1561000301);
		this.chkOwnerOption.Size = new Size(143, 18);
		this.chkOwnerOption.TabIndex = 5;
		this.chkOwnerOption.Text = StringTable.ii(-1561000274);
		this.chkOwnerOption.UseVisualStyleBackColor = true;
		this.txtNotes.Location = new Point(9, 266);
		this.txtNotes.Multiline = true;
		this.txtNotes.Name = StringTable.ii(-1561000255);
		this.txtNotes.ScrollBars = ScrollBars.Both;
		this.txtNotes.Size = new Size(700, 55);
		this.txtNotes.TabIndex = 7;
		this.label33.AutoSize = true;
		this.label33.Location = new Point(6, 249);
		this.label33.Name = StringTable.ii(-1560942044);
		this.label33.Size = new Size(303, 14);
		this.label33.TabIndex = 8;
		this.label33.Text = StringTable.ii(-1561000237);
		this.label11.AutoSize = true;
		this.label11.Location = new Point(10, 166);
		this.label11.Name = StringTable.ii(-1560941826);
		this.label11.Size = new Size(569, 14);
		this.label11.TabIndex = 6;
		this.label11.Text = StringTable.ii(-1561000432);
		this.txtEmail.AllowedCharacters = string.Empty;
		this.txtEmail.BackColor = Color.Orange;
		this.txtEmail.ForeColor = SystemColors.ControlText;
		this.txtEmail.Location = new Point(579, 10);
		this.txtEmail.Name = StringTable.ii(-1561001594);
		this.txtEmail.Required = true;
		this.txtEmail.Size = new Size(303, 22);
		this.txtEmail.TabIndex = 3;
		this.txtEmail.Watermark = StringTable.ii(-1561001581);
		this.label31.AutoSize = true;
		this.label31.Location = new Point(532, 13);
		this.label31.Name = StringTable.ii(-1560946533);
		this.label31.Size = new Size(34, 14);
		this.label31.TabIndex = 4;
		this.label31.Text = StringTable.ii(-1561001553);
		this.txtName.AllowedCharacters = string.Empty;
		this.txtName.BackColor = Color.Orange;
		this.txtName.Location = new Point(212, 10);
		this.txtName.Name = StringTable.ii(-1561001549);
		this.txtName.Required = true;
		this.txtName.Size = new Size(263, 22);
		this.txtName.TabIndex = 2;
		this.txtName.Watermark = StringTable.ii(-1561001536);
		this.txtStationCallsign.AllowedCharacters = string.Empty;
		this.txtStationCallsign.BackColor = Color.Orange;
		this.txtStationCallsign.ForeColor = SystemColors.WindowText;
		this.txtStationCallsign.Location = new Point(89, 10);
		this.txtStationCallsign.Name = StringTable.ii(-1560994481);
		this.txtStationCallsign.Required = true;
		this.txtStationCallsign.Size = new Size(116, 22);
		this.txtStationCallsign.TabIndex = 1;
		this.txtStationCallsign.Watermark = StringTable.ii(-1561001508);
		this.label35.AutoSize = true;
		this.label35.Location = new Point(9, 13);
		this.label35.Name = StringTable.ii(-1560956661);
		this.label35.Size = new Size(62, 14);
		this.label35.TabIndex = 0;
		this.label35.Text = StringTable.ii(-1560955628);
		this.tabPage3.Controls.Add(this.rtb1);
		this.tabPage3.Location = new Point(4, 23);
		this.tabPage3.Name = StringTable.ii(-1560995881);
		this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage3.Size = new Size(890, 332);
		this.tabPage3.TabIndex = 2;
		this.tabPage3.Text = StringTable.ii(-1561001493);
		this.tabPage3.UseVisualStyleBackColor = true;
		this.rtb1.BackColor = Color.LightGray;
		this.rtb1.Dock = DockStyle.Fill;
		this.rtb1.Font = new Font(StringTable.ii(-1560965878), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.rtb1.Location = new Point(3, 3);
		this.rtb1.Multiline = true;
		this.rtb1.Name = StringTable.ii(-1561001728);
		this.rtb1.ReadOnly = true;
		this.rtb1.ScrollBars = ScrollBars.Both;
		this.rtb1.Size = new Size(884, 326);
		this.rtb1.TabIndex = 0;
		base.AutoScaleDimensions = new SizeF(7f, 14f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(898, 359);
		base.Controls.Add(this.tabControl1);
		this.Font = new Font(StringTable.ii(-1560945687), 9f);
		base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		base.FormId = StringTable.ii(-1561001700);
		base.Icon = (Icon)componentResourceManager.GetObject(StringTable.ii(-1560947903));
		base.Name = StringTable.ii(-1561001700);
		this.Text = StringTable.ii(-1561000853);
		this.tabControl1.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		this.tabPage2.ResumeLayout(false);
		this.tabPage2.PerformLayout();
		this.tabPage3.ResumeLayout(false);
		this.tabPage3.PerformLayout();
		base.ResumeLayout(false);
	}
}
