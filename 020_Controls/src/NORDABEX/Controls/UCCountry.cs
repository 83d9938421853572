/*
 * A WinForms picker for a country and its ITU and CQ zones. It shows the DXCC number, a flag with
 * a prefix tooltip, and zone lists from the selected entry of ProgramStorage.TheCountries.
 * Selections come from the user through the combo's SelectedIndexChanged handler or from code
 * through SetValue, and both paths go through ApplyCountry. That method rebuilds the display and
 * raises CountryValueChangedEvent only when the DXCC changes. The country list is filled on Load,
 * refilled when ShowInactive changes, and refilled again when the static ProgramInitEvent fires
 * with true.
 */
using NORDABEX.BE;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
	public class UCCountry : NORDABEXControlBase
	{
		/// <summary>
		/// Subscribers receive the applied country, or an empty Country after a clear.
		/// </summary>
		public delegate void CountryValueChangedHandler(Country DXCountry);

		/// <summary>
		/// This is null while nothing is selected. Dxcc, GetValue and the zone setters treat null
		/// as "no country".
		/// </summary>
		private Country currentCountry;

		private bool showInactive;

		private System.ComponentModel.IContainer components;

		private UCComboBox ucComboBox_Country;

		private System.Windows.Forms.Label label_Dxcc;

		private System.Windows.Forms.PictureBox pictureBox1;

		private System.Windows.Forms.Label label_ITU;

		private System.Windows.Forms.Label label_CQ;

		private System.Windows.Forms.ComboBox comboBox_CQ;

		private System.Windows.Forms.ComboBox comboBox_ITU;

		private System.Windows.Forms.ToolTip toolTip1;

		public event CountryValueChangedHandler CountryValueChangedEvent;

		/// <summary>
		/// Returns 0 when no country is selected.
		/// </summary>
		public int Dxcc
		{
			get
			{
				if (currentCountry != null)
				{
					return currentCountry.Dxcc;
				}
				return 0;
			}
		}

		/// <summary>
		/// Unsubscribes from the static ProgramInitEvent so that the event no longer calls into a
		/// control without a window.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			try
			{
				ProgramStorage.ProgramInitEvent -= OnProgramInit;
			}
			catch (Exception e2)
			{
				LogWriter.Write(e2);
			}
			base.OnHandleDestroyed(e);
		}

		protected override Control SnapLineControl => ucComboBox_Country;

		[Category("Appearance")]
		[Description("Show or hide the inactive (invalid) countries")]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public bool ShowInactive
		{
			// Changing the value reloads the list. Setting the same value does nothing.
			get
			{
				return showInactive;
			}
			set
			{
				if (value != showInactive)
				{
					showInactive = value;
					LoadCountries();
				}
			}
		}

		[Category("Appearance")]
		[Description("Show or hide the CQ and ITU selectors")]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public bool ShowCQITU
		{
			// Reports only the CQ combo's visibility; the setter keeps all four zone widgets in
			// step.
			get
			{
				return comboBox_CQ.Visible;
			}
			set
			{
				comboBox_CQ.Visible = value;
				comboBox_ITU.Visible = value;
				label_CQ.Visible = value;
				label_ITU.Visible = value;
			}
		}

		[Category("Appearance")]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public Color LabelForeColor
		{
			get
			{
				return label_ITU.ForeColor;
			}
			// label_Dxcc gets this color only until ApplyCountry recolors it green for active or
			// red for inactive.
			set
			{
				label_ITU.ForeColor = value;
				label_CQ.ForeColor = value;
				label_Dxcc.ForeColor = value;
			}
		}

		public UCCountry()
		{
			InitializeComponent();
			// Control.Invoke needs a window handle. Creating it here lets GetValue and
			// OnProgramInit marshal calls before the control is first shown.
			CreateHandle();
			ProgramStorage.ProgramInitEvent += OnProgramInit;
		}

		private void UCCountry_Load(object sender, EventArgs e)
		{
			try
			{
				// The handler is attached only after the first fill, so loading the list does not
				// trigger ApplyCountry.
				LoadCountries();
				ucComboBox_Country.SelectedIndexChanged += ucComboBox_Country_SelectedIndexChanged;
			}
			catch (Exception e2)
			{
				LogWriter.Write(e2);
			}
		}

		public int ITU
		{
			// Parses the selected zone text, returning 0 when the combo is empty.
			get
			{
				if (!string.IsNullOrEmpty(comboBox_ITU.Text))
				{
					return int.Parse(comboBox_ITU.Text);
				}
				return 0;
			}
			set
			{
				// Does nothing when no country is selected. If the value is not in the list,
				// FindStringExact returns -1 and the combo shows no zone.
				if (currentCountry != null)
				{
					currentCountry.ItuZone = value;
					comboBox_ITU.SelectedIndex = comboBox_ITU.FindStringExact(value.ToString());
				}
			}
		}

		public int CQ
		{
			get
			{
				if (!string.IsNullOrEmpty(comboBox_CQ.Text))
				{
					return int.Parse(comboBox_CQ.Text);
				}
				return 0;
			}
			set
			{
				if (currentCountry != null)
				{
					currentCountry.CqZone = value;
					comboBox_CQ.SelectedIndex = comboBox_CQ.FindStringExact(value.ToString());
				}
			}
		}

		public void Clear(bool raiseEvent)
		{
			try
			{
				currentCountry = null;
				// The handler is detached around the reset so that index -1 does not start a
				// second, nested Clear.
				ucComboBox_Country.SelectedIndexChanged -= ucComboBox_Country_SelectedIndexChanged;
				ucComboBox_Country.SelectedIndex = -1;
				ucComboBox_Country.SelectedIndexChanged += ucComboBox_Country_SelectedIndexChanged;
				label_Dxcc.Text = string.Empty;
				pictureBox1.Image = null;
				comboBox_ITU.Items.Clear();
				comboBox_CQ.Items.Clear();
				toolTip1.SetToolTip(pictureBox1, null);
				if (raiseEvent)
				{
					// A blank Country tells listeners the selection was removed.
					CountryValueChangedEvent?.Invoke(new Country());
				}
			}
			catch (Exception e)
			{
				LogWriter.Write(e);
			}
		}

		public Country GetValue()
		{
			try
			{
				if (currentCountry != null)
				{
					// Invoke runs UpdateZones on the UI thread, copying the chosen zones into
					// currentCountry before it is returned. This lets callers on other threads use
					// GetValue.
					Invoke(new EventHandler(UpdateZones));
					return currentCountry;
				}
				return new Country();
			}
			catch (Exception e)
			{
				LogWriter.Write(e);
				return new Country();
			}
		}

		public void SetValue(int dxcc, bool dontSearch = true)
		{
			try
			{
				// Before LoadCountries has filled the list, both overloads ignore the value.
				if (ucComboBox_Country.Items.Count != 0)
				{
					Country country = ProgramStorage.TheCountries[dxcc];
					if (country.Valid)
					{
						// dontSearch is passed as ApplyCountry's raiseEvent flag. With the default
						// true, a DXCC change is reported to listeners.
						ApplyCountry(country, dontSearch);
					}
					else
					{
						Clear(raiseEvent: true);
					}
				}
			}
			catch (Exception e)
			{
				LogWriter.Write(e);
			}
		}

		public void SetValue(Country country, bool dontSearch = true)
		{
			try
			{
				if (ucComboBox_Country.Items.Count != 0)
				{
					if (country.Valid)
					{
						ApplyCountry(country, dontSearch);
					}
					else
					{
						Clear(raiseEvent: true);
					}
				}
			}
			catch (Exception e)
			{
				LogWriter.Write(e);
			}
		}

		private void ApplyCountry(Country country, bool raiseEvent)
		{
			// The same DXCC with the same zones means nothing to redraw.
			if (currentCountry != null && country.Dxcc == currentCountry.Dxcc && country.ItuZone == currentCountry.ItuZone && country.CqZone == currentCountry.CqZone)
			{
				return;
			}
			if (country.Valid)
			{
				try
				{
					// Only a DXCC change is announced. For example, going from DXCC 230 zone 14 to
					// DXCC 230 zone 15 redraws the zones silently.
					bool flag = currentCountry == null || country.Dxcc != currentCountry.Dxcc;
					SuspendLayout();
					ucComboBox_Country.SelectedIndexChanged -= ucComboBox_Country_SelectedIndexChanged;
					Clear(raiseEvent: false);
					// currentCountry is set before SetByValue, so if the handler fires it sees the
					// same DXCC and does not apply it again.
					currentCountry = ProgramStorage.TheCountries[country.Dxcc];
					ucComboBox_Country.SetByValue(country.Dxcc);
					label_Dxcc.Text = country.Dxcc.ToString();
					label_Dxcc.ForeColor = (country.Active ? Color.DarkGreen : Color.Red);
					pictureBox1.Image = ProgramStorage.GetFlag(country.Dxcc, false);
					foreach (int ituZone in currentCountry.ItuZoneList)
					{
						comboBox_ITU.Items.Add(ituZone.ToString());
					}
					// Zone lists come from the stored country, but the requested zone is added
					// when missing so that it can still be selected.
					if (!comboBox_ITU.Items.Contains(country.ItuZone.ToString()))
					{
						comboBox_ITU.Items.Add(country.ItuZone);
					}
					foreach (int cqZone in currentCountry.CqZoneList)
					{
						comboBox_CQ.Items.Add(cqZone.ToString());
					}
					if (!comboBox_CQ.Items.Contains(country.CqZone.ToString()))
					{
						comboBox_CQ.Items.Add(country.CqZone);
					}
					comboBox_ITU.SelectedIndex = comboBox_ITU.FindStringExact(country.ItuZone.ToString());
					comboBox_CQ.SelectedIndex = comboBox_CQ.FindStringExact(country.CqZone.ToString());
					toolTip1.SetToolTip(pictureBox1, country.ArrlPrefix);
					if (flag & raiseEvent)
					{
						CountryValueChangedEvent?.Invoke(country);
					}
					return;
				}
				catch (Exception e)
				{
					LogWriter.Write(e);
					return;
				}
				finally
				{
					ucComboBox_Country.SelectedIndexChanged += ucComboBox_Country_SelectedIndexChanged;
					ResumeLayout();
				}
			}
		}

		private void ucComboBox_Country_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// An empty selection clears the control and notifies listeners. Otherwise a
				// country is applied only when its DXCC, parsed from the item value, differs from
				// the current one.
				if (ucComboBox_Country.SelectedIndex == -1)
				{
					Clear(raiseEvent: true);
				}
				else if (currentCountry == null || int.Parse(ucComboBox_Country.GetStringValue()) != currentCountry.Dxcc)
				{
					Country country = ProgramStorage.TheCountries[int.Parse(ucComboBox_Country.GetStringValue())];
					ApplyCountry(country, raiseEvent: true);
				}
			}
			catch (Exception e2)
			{
				LogWriter.Write(e2);
			}
		}

		private void OnProgramInit(bool programting)
		{
			// Skips controls that are disposed, not on a form, or without any created handle,
			// because Invoke could not run there.
			if (IsDisposed || FindForm() == null || (!IsHandleCreated && !FindForm().IsHandleCreated))
			{
				return;
			}
			try
			{
				Invoke(new EventHandler(delegate
				{
					if (programting)
					{
						LoadCountries();
					}
				}));
			}
			catch (Exception e)
			{
				LogWriter.Write(e);
			}
		}

		public void LoadCountries()
		{
			int selectedIndex = -1;
			try
			{
				// The position is remembered rather than the DXCC. After a refill, the same index
				// may therefore point at a different country.
				selectedIndex = ucComboBox_Country.SelectedIndex;
				// Clearing raises the event with an empty Country before the list is rebuilt.
				Clear(raiseEvent: true);
				ucComboBox_Country.Items.Clear();
				if (showInactive)
				{
					{
						// The inactive-inclusive list uses Country.ToString for display text. The
						// valid-only list below uses CountryName.
						foreach (Country country in ProgramStorage.TheCountries.CountryList)
						{
							ucComboBox_Country.Items.Add(new KeyValue<string, object>(country.ToString(), country.Dxcc));
						}
						return;
					}
				}
				foreach (Country item in ProgramStorage.TheCountries.Valid())
				{
					ucComboBox_Country.Items.Add(new KeyValue<string, object>(item.CountryName, item.Dxcc));
				}
			}
			catch (Exception e)
			{
				LogWriter.Write(e);
			}
			finally
			{
				try
				{
					if (selectedIndex != -1)
					{
						// Restoring the index fires SelectedIndexChanged. Because Clear has nulled
						// currentCountry, the country at that position is applied again.
						ucComboBox_Country.SelectedIndex = selectedIndex;
					}
				}
				catch
				{
					// Falls back to no selection when the old index no longer fits the new list.
					ucComboBox_Country.SelectedIndex = -1;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout for the controls. It also wires Load to UCCountry_Load, where the first
		/// fill happens.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NORDABEX.Controls.UCCountry));
			this.ucComboBox_Country = new NORDABEX.Controls.UCComboBox();
			this.label_Dxcc = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label_ITU = new System.Windows.Forms.Label();
			this.label_CQ = new System.Windows.Forms.Label();
			this.comboBox_CQ = new System.Windows.Forms.ComboBox();
			this.comboBox_ITU = new System.Windows.Forms.ComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			base.SuspendLayout();
			this.ucComboBox_Country.AllowBlank = false;
			this.ucComboBox_Country.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.ucComboBox_Country.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ucComboBox_Country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ucComboBox_Country.DropDownWidth = 250;
			this.ucComboBox_Country.FormattingEnabled = true;
			resources.ApplyResources(this.ucComboBox_Country, "ucComboBox_Country");
			this.ucComboBox_Country.Name = "ucComboBox_Country";
			this.ucComboBox_Country.Watermark = "Select a country...";
			this.label_Dxcc.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.label_Dxcc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.label_Dxcc, "label_Dxcc");
			this.label_Dxcc.Name = "label_Dxcc";
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			resources.ApplyResources(this.label_ITU, "label_ITU");
			this.label_ITU.Name = "label_ITU";
			resources.ApplyResources(this.label_CQ, "label_CQ");
			this.label_CQ.Name = "label_CQ";
			this.comboBox_CQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_CQ, "comboBox_CQ");
			this.comboBox_CQ.FormattingEnabled = true;
			this.comboBox_CQ.Name = "comboBox_CQ";
			this.comboBox_CQ.TabStop = false;
			this.comboBox_ITU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox_ITU, "comboBox_ITU");
			this.comboBox_ITU.FormattingEnabled = true;
			this.comboBox_ITU.Name = "comboBox_ITU";
			this.comboBox_ITU.TabStop = false;
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.comboBox_CQ);
			base.Controls.Add(this.comboBox_ITU);
			base.Controls.Add(this.label_CQ);
			base.Controls.Add(this.label_ITU);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.label_Dxcc);
			base.Controls.Add(this.ucComboBox_Country);
			base.Name = "UCCountry";
			base.Load += new System.EventHandler(UCCountry_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void UpdateZones(object sender, EventArgs e)
		{
			// Parsing empty zone text throws. Control.Invoke passes the exception back to
			// GetValue, which then returns an empty Country.
			currentCountry.ItuZone = int.Parse(comboBox_ITU.Text);
			currentCountry.CqZone = int.Parse(comboBox_CQ.Text);
		}
	}
}
