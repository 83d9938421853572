/*
 * Wraps a checked list of countries with a toolbar for bulk checking, a continent picker, a
 * caption label and a live count of checked items, and lets callers read or set the checked set as
 * Country copies or Dxcc numbers. On Load the list is filled from ProgramStorage.TheCountries,
 * sorted by name. Two ItemCheck handlers share the list: one defers the count label update, the
 * other commits the new state early and raises CheckedChangedEvent. Every bulk operation detaches
 * both handlers, changes the checks, then in finally reattaches them, refreshes the count label
 * once and raises CheckedChangedEvent once, so a bulk change yields one notification rather than
 * one per item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace NORDABEX.Controls
{
    public partial class UCCountryCheckbox : NORDABEXControlBase
    {
        /// <summary>
        /// Raised with no arguments after a single item's check changes and once after each bulk
        /// change; handlers read the new state through the Get methods.
        /// </summary>
        public delegate void CheckedChangedHandler();
        public event CheckedChangedHandler CheckedChangedEvent;

        public delegate void ItemRemovedHandler(object obj);
        public event ItemRemovedHandler ItemRemovedEvent;

        /// <summary>
        /// Type-ahead buffer: _strPatern holds the characters typed so far and _dtTimer the time of
        /// the last key; _dtTimer starts at its default, so the first key always starts a new
        /// pattern.
        /// </summary>
        private string _strPatern;
        private DateTime _dtTimer;

        public UCCountryCheckbox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attaches the second ItemCheck handler only here, after the designer has already attached
        /// CheckedListBoxControl_ItemCheck, and fills the list with all countries, active or not.
        /// </summary>
        void CheckedListBox_Load(object sender, EventArgs e)
        {
            CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
            ShowCountries(false);
        }

        /// <summary>
        /// ItemCheck fires before the list commits the new state, so this applies e.NewValue itself
        /// first; that way CheckedItems already shows the change when CheckedChangedEvent handlers
        /// run. It detaches itself around SetItemCheckState because that call raises ItemCheck
        /// again and would otherwise re-enter this handler without end.
        /// </summary>
        void CheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;
            CheckedListBox.SetItemCheckState(e.Index, e.NewValue);
            CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
            CheckedChangedEvent?.Invoke();
        }
        #region Acesso a propriedades
        /// <summary>
        /// Points the base class's snap-line member at the inner list rather than at the user
        /// control itself.
        /// </summary>
        protected override Control SnapLineControl
        {
            get {  return CheckedListBoxControl; }
        }
        /// <summary>
        /// Caption shown in the top label; the attributes show it in the designer's property grid
        /// and make the designer write its value into the hosting form's code.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Description
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        /// <summary>
        /// Same instance as CheckedListBoxControl, so ItemCheck subscriptions made through either
        /// name go to the same event.
        /// </summary>
        public CheckedListBox CheckedListBox
        {
            get { return CheckedListBoxControl; }
        }
        #endregion

        #region Métodos Private
        #region Obter Listas
        /// <summary>
        /// Walks all items in display order and adds a clone of each one not found in CheckedItems;
        /// on any exception it logs and returns an empty collection.
        /// </summary>
        public Countries GetUncheckedItems()
        {
            try
            {
                Countries theCountries = new Countries();
                foreach (Country theCountry in CheckedListBoxControl.Items)
                {
                    if (!CheckedListBoxControl.CheckedItems.Contains(theCountry))
                        theCountries.Add((Country)theCountry.Clone(), true);
                }
                return theCountries;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 123);
                return new Countries();
            }
        }

        /// <summary>
        /// CheckedItems follows item index order, so the result comes out in the list's name order;
        /// each entry is added as a clone.
        /// </summary>
        public Countries GetCheckedCountries()
        {
            try
            {
                Countries theCountries = new Countries();
                foreach (Country theCountry in CheckedListBoxControl.CheckedItems)
                    theCountries.Add((Country)theCountry.Clone(), true);
                return theCountries;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 145);
                return new Countries();
            }
        }

        /// <summary>
        /// Returns the Dxcc numbers of checked items in list order; a logged exception yields an
        /// empty list.
        /// </summary>
        public List<int> GetCheckedDxcc()
        {
            try
            {
                List<int> theCountries = new List<int>();
                foreach (Country theCountry in CheckedListBoxControl.CheckedItems)
                    theCountries.Add(theCountry.Dxcc);
                return theCountries;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 167);
                return new List<int>();
            }
        }
        #endregion
        #region Gravar Listas
        /// <summary>
        /// Unchecks everything, then for each given country checks the first list item with the
        /// same Dxcc; countries not present in the list are ignored. If theCountries is null the
        /// exception comes after the clearing step, so the list ends fully unchecked and finally
        /// still refreshes the label and raises the event.
        /// </summary>
        public void SetCheckedCountries(Countries theCountries)
        {
            try
            {
                CheckedListBoxControl.ItemCheck -= CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (int index = 0; index < CheckedListBoxControl.Items.Count; index++)
                    CheckedListBoxControl.SetItemChecked(index, false);

                foreach (Country theCountry in theCountries.CountryList)
                {
                    for (int j = 0; j < CheckedListBoxControl.Items.Count; j++)
                    {
                        // The break means that if two items share a Dxcc, only the earlier one is
                        // checked for each input country.
                        if (((Country)CheckedListBoxControl.Items[j]).Dxcc == theCountry.Dxcc)
                        {
                            CheckedListBoxControl.SetItemChecked(j, true);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 201);
            }
            finally
            {
                CheckedListBoxControl.ItemCheck += CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
                lblNumberChecked.Text = CheckedListBoxControl.CheckedItems.Count.ToString() + " active countries";
                CheckedChangedEvent?.Invoke();
            }
        }
        /// <param name="theCountries"></param>
        public void SetCheckedDxcc(List<int> theCountries)
        {
            // Unlike SetCheckedCountries, every item whose Dxcc appears in the list is checked, so
            // items sharing a Dxcc are all checked; List.Contains is a linear scan, so the work
            // grows as items times list entries.
            try
            {
                CheckedListBoxControl.ItemCheck -= CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (int j = 0; j < CheckedListBoxControl.Items.Count; j++)
                    CheckedListBoxControl.SetItemChecked(j, false);

                for (int j = 0; j < CheckedListBoxControl.Items.Count; j++)
                {
                    if (theCountries.Contains(((Country)CheckedListBoxControl.Items[j]).Dxcc))
                        CheckedListBoxControl.SetItemChecked(j, true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 237);
            }
            finally
            {
                CheckedListBoxControl.ItemCheck += CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
                lblNumberChecked.Text = CheckedListBoxControl.CheckedItems.Count.ToString() + " active countries";
                CheckedChangedEvent?.Invoke();
            }
        }
        #endregion
        #region Atualizar Checkbox
        /// <summary>
        /// Sets every item to Unchecked, including any in the indeterminate state; the toolbar's
        /// uncheck button calls this as well.
        /// </summary>
        public void RemoveChecks()
        {
            try
            {
                CheckedListBoxControl.ItemCheck -= CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (int index = 0; index < CheckedListBoxControl.Items.Count; index++)
                    CheckedListBoxControl.SetItemCheckState(index, CheckState.Unchecked);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 264);
            }
            finally
            {
                CheckedListBoxControl.ItemCheck += CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
                lblNumberChecked.Text = CheckedListBoxControl.CheckedItems.Count.ToString() + " active countries";
                CheckedChangedEvent?.Invoke();
            }
        }
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            try
            {
                CheckedListBoxControl.ItemCheck -= CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (int index = 0; index < CheckedListBoxControl.Items.Count; index++)
                    CheckedListBoxControl.SetItemChecked(index, true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 293);
            }
            finally
            {
                CheckedListBoxControl.ItemCheck += CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
                lblNumberChecked.Text = CheckedListBoxControl.CheckedItems.Count.ToString() + " active countries";
                CheckedChangedEvent?.Invoke();
            }
        }

        private void btnUnChecked_Click(object sender, EventArgs e)
        {
            RemoveChecks();
        }

        private void btnInvert_Click(object sender, EventArgs e)
        {
            try
            {
                CheckedListBoxControl.ItemCheck -= CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                // Anything not exactly Checked becomes checked: Checked turns unchecked, while
                // Unchecked and Indeterminate both turn checked.
                for (int index = 0; index < CheckedListBoxControl.Items.Count; index++)
                    CheckedListBoxControl.SetItemChecked(index, !(CheckedListBoxControl.GetItemCheckState(index) == CheckState.Checked));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 332);
            }
            finally
            {
                CheckedListBoxControl.ItemCheck += CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
                lblNumberChecked.Text = CheckedListBoxControl.CheckedItems.Count.ToString() + " active countries";
                CheckedChangedEvent?.Invoke();
            }
        }
        /// <summary>
        /// Runs during ItemCheck, when CheckedItems still holds the old state; BeginInvoke posts
        /// the label update to run after the change is committed, so the count includes it. The
        /// post is skipped once the control is disposed or has no window handle, since BeginInvoke
        /// needs a handle.
        /// </summary>
        private void CheckedListBoxControl_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke(new Action(() =>
                {
                    lblNumberChecked.Text = CheckedListBoxControl.CheckedItems.Count.ToString() + " active countries";
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 366);
            }
        }

        private void cmbContinentes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CheckedListBoxControl.ItemCheck -= CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                // Clearing happens before the empty-text check, so choosing the blank entry
                // unchecks all; the early return still passes through finally, which refreshes the
                // label and raises the event.
                for (int j = 0; j < CheckedListBoxControl.Items.Count; j++)
                    CheckedListBoxControl.SetItemChecked(j, false);

                if (string.IsNullOrEmpty(cmbContinentes.Text))
                    return;

                // Entries containing "All Countries" skip the Active filter; the rest match only
                // active countries. Example: choosing "EU" checks every active item whose
                // Continent equals "EU".
                bool bAllCountries = cmbContinentes.Text.Contains("All Countries");
                string continent = cmbContinentes.Text.Replace("<Continent>", string.Empty).Trim();

                for (int j = 0; j < CheckedListBoxControl.Items.Count; j++)
                {
                    if (bAllCountries || ((Country)(CheckedListBoxControl.Items[j])).Active)
                        if (((Country)(CheckedListBoxControl.Items[j])).Continent == continent)
                            CheckedListBoxControl.SetItemChecked(j, true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 405);
            }
            finally
            {
                CheckedListBoxControl.ItemCheck += CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
                lblNumberChecked.Text = CheckedListBoxControl.CheckedItems.Count.ToString() + " active countries";
                CheckedChangedEvent?.Invoke();
            }
        }
        #endregion
        #region Preencher Listas

        /// <summary>
        /// Rebuilds the list from ProgramStorage.TheCountries ordered by CountryName, adding
        /// clones; with bOnlyActive true, inactive countries are left out. Clearing drops all
        /// current checks, and this method itself neither updates the count label nor raises
        /// CheckedChangedEvent.
        /// </summary>
        public void ShowCountries(bool bOnlyActive)
        {
            try
            {
                CheckedListBoxControl.Items.Clear();
                foreach (Country theCountry in ProgramStorage.TheCountries.CountryList.OrderBy(f => f.CountryName))
                {
                    if (!bOnlyActive || theCountry.Active)
                        CheckedListBoxControl.Items.Add((Country)theCountry.Clone());
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 435);
            }
        }

        /// <summary>
        /// Unchecks all, then checks exactly the items whose Active flag is set.
        /// </summary>
        private void btnActives_Click(object sender, EventArgs e)
        {
            try
            {
                CheckedListBoxControl.ItemCheck -= CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (int j = 0; j < CheckedListBoxControl.Items.Count; j++)
                    CheckedListBoxControl.SetItemChecked(j, false);

                for (int j = 0; j < CheckedListBoxControl.Items.Count; j++)
                {
                    if (((Country)(CheckedListBoxControl.Items[j])).Active)
                        CheckedListBoxControl.SetItemChecked(j, true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 465);
            }
            finally
            {
                CheckedListBoxControl.ItemCheck += CheckedListBoxControl_ItemCheck;
                CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
                lblNumberChecked.Text = CheckedListBoxControl.CheckedItems.Count.ToString() + " active countries";
                CheckedChangedEvent?.Invoke();
            }
        }
        #endregion
        #region Controle de teclas
        /// <summary>
        /// Marks the key handled in finally, even if the search throws, so the list's own handling
        /// of the character is suppressed and typing drives only this search.
        /// </summary>
        private void CheckedListBoxControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                SelectCountryByInitialLetter(e.KeyChar);
            }
            finally
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Seleciona dentro da lista os paises começados com os caractéres pressionados
        /// </summary>
        /// <param name="key">Caracter correspondente a uma tecla pressionada</param>
        private void SelectCountryByInitialLetter(char key)
        {
            try
            {
                // Keys less than two seconds apart extend the pattern; a longer gap starts over.
                // Example: typing "G" then "e" within two seconds searches "Ge", while a pause
                // before "e" searches just "e".
                if ((DateTime.Now - _dtTimer) > new TimeSpan(0, 0, 2))
                    _strPatern = key.ToString();
                else
                    _strPatern += key.ToString();

                _dtTimer = DateTime.Now;

                // Case-insensitive prefix match under the invariant culture; the first match in
                // list order wins, which after ShowCountries is the first alphabetically.
                Country country = ((CheckedListBoxControl.Items.Cast<Country>().Where(f => f.CountryName.StartsWith(_strPatern, true, CultureInfo.InvariantCulture)))).FirstOrDefault();

                if (country == null)
                {
                    // With no match the timer is reset to MinValue, so the next key starts a fresh
                    // pattern instead of extending one that already matches nothing.
                    _dtTimer = DateTime.MinValue;
                    return;
                }

                int index = CheckedListBoxControl.Items.IndexOf(country);

                if (index < 0)
                    return;

                CheckedListBoxControl.SelectedIndex = index;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, MethodInfo.GetCurrentMethod().Name, this.Name, 531);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Detaches the handler added on Load, ignoring any exception, before disposing the
        /// designer components and the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try { CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck; }
            catch { }

            if (disposing && components != null) components.Dispose();

            base.Dispose(disposing);
        }
    }
}
