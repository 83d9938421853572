/*
 * Lets the user pick emission types, confirmation types and an emission mode, then hands those
 * choices back through public fields. The caller assigns the fields before showing the form. Load
 * copies them into the controls, and FormClosing rebuilds them from whatever the user left checked
 * or selected. The caller then reads the fields after the form closes. Any exception in either
 * handler is logged and swallowed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Cluster
{
    public partial class UCClusterRuler_Filters : NORDABEX.Controls.NORDABEXFormBase
    {
        public UCClusterRuler_Filters()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load reads these fields and FormClosing overwrites them, so a null list at load time
        /// throws inside the try and the controls after that point keep their designer defaults.
        /// </summary>
        public List<EmissionTypeEnum> EmissionTypeFilter;
        public List<ConfirmationTypeEnum> ConfirmationFilter;
        public Boolean EmissionModeFilter;

        private void UCClusterRuler_Filters_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                EmissionTypeFilter = new List<EmissionTypeEnum>();
                if (checkBoxAet.Checked) EmissionTypeFilter.Add(EmissionTypeEnum.Aet);
                if (checkBoxAfj.Checked) EmissionTypeFilter.Add(EmissionTypeEnum.Afj);
                if (checkBoxAem.Checked) EmissionTypeFilter.Add(EmissionTypeEnum.Aem);

                ConfirmationFilter = new List<ConfirmationTypeEnum>();
                foreach (ConfirmationTypeEnum item in this.ucListBox.ListBox.SelectedItems)
                {
                    ConfirmationFilter.Add(item);
                }
                // If nothing is selected, the list becomes just DEFAULT, so it is not left empty.
                if (ConfirmationFilter.Count == 0) ConfirmationFilter.Add(ConfirmationTypeEnum.DEFAULT);
                EmissionModeFilter = this.chk_Mode.Checked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void UCClusterRuler_Filters_Load(object sender, EventArgs e)
        {
            try
            {
                // DEFAULT always sits at index 0, ahead of the award confirmation types.
                this.ucListBox.ListBox.Items.Add(ConfirmationTypeEnum.DEFAULT);
                foreach (ConfirmationTypeEnum t in Constants.AwardConfirmationList)
                {
                    this.ucListBox.ListBox.Items.Add(t);
                }
                this.ucListBox.ListBox.SelectedItems.Clear();
                foreach (ConfirmationTypeEnum et in ConfirmationFilter)
                {
                    for (int i = 0; i < this.ucListBox.ListBox.Items.Count; i++)
                    {
                        // Items are matched by their text, not compared as enum values.
                        if (this.ucListBox.ListBox.Items[i].ToString() == et.ToString())
                            this.ucListBox.ListBox.SetSelected(i, true);
                    }
                }

                // These lines overwrite the designer's all-checked defaults with the caller's
                // stored choices.
                checkBoxAet.Checked = EmissionTypeFilter.Contains(EmissionTypeEnum.Aet);
                checkBoxAfj.Checked = EmissionTypeFilter.Contains(EmissionTypeEnum.Afj);
                checkBoxAem.Checked = EmissionTypeFilter.Contains(EmissionTypeEnum.Aem);
                chk_Mode.Checked = EmissionModeFilter;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }
}
