/*
 * Keeps a map of 24 hour indexes to checked flags in step with a grid of hour checkboxes whose Tag
 * strings hold the hour. Each checkbox's CheckedChanged handler writes its state into the map, so
 * SetValues updates the map both directly and through those events. GetValues hands back the live
 * map rather than a copy, so callers see later clicks. Each public method catches exceptions, logs
 * them to a file and returns without rethrowing.
 */
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    public partial class UCHours : NORDABEXControlBase
    {
        /// <summary>
        /// Filled with keys 0 to 23 by the constructor and again by every ClearValues call.
        /// </summary>
        private Dictionary<int, bool> _hours = new Dictionary<int, bool>();
        public UCHours()
        {
            InitializeComponent();

            _hours.Clear();
            for (int i = 0; i < 24; i++)
            {
                _hours.Add(i, false);
            }
        }

        /// <summary>
        /// SetValues
        /// </summary>
        public void SetValues(Dictionary<int, bool> hours)
        {
            try
            {
                // Clearing first means hours missing from the argument end up false; passing only
                // {5: true} leaves the other 23 hours unchecked.
                this.ClearValues();
                foreach (KeyValuePair<int, bool> item in hours)
                {
                    _hours[item.Key] = item.Value;
                    foreach (Control child in this.tableLayoutPanel1.Controls)
                    {
                        if (child.GetType() == typeof(CheckBox))
                        {
                            // Keys and tags are compared as strings, so key 5 matches Tag "5". A
                            // key with no matching box still updates the map at 469 but ticks
                            // nothing.
                            if (child.Tag.ToString() == item.Key.ToString())
                            {
                                ((CheckBox)child).Checked = item.Value;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "UCHours.SetValues.Exception", "UCHours");
            }
        }


        /// <summary>
        /// GetValues
        /// </summary>
        public Dictionary<int, bool> GetValues()
        {
            try
            {
                // The constructor and ClearValues both fill the map, so this refill runs only if
                // the map was found empty.
                if (_hours.Count == 0)
                {
                    for (int i = 0; i < 24; i++)
                    {
                        _hours.Add(i, false);
                    }
                }
                return _hours;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "UCHours.GetValues.Exception", "UCHours");
                return new Dictionary<int, bool>();
            }
        }

        /// <summary>
        /// ClearValues
        /// </summary>
        public void ClearValues()
        {
            try
            {
                _hours.Clear();
                for (int i = 0; i < 24; i++)
                {
                    _hours.Add(i, false);
                }

                foreach (Control child in this.tableLayoutPanel1.Controls)
                {
                    // Unchecking a box that was checked raises CheckedChanged, which writes false
                    // into the freshly reset map again.
                    if (child.GetType() == typeof(CheckBox))
                    {
                        ((CheckBox)child).Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "UCHours.ClearValues.Exception", "UCHours");
            }
        }

        /// <summary>
        /// CheckBoxes_CheckedChanged
        /// </summary>
        private void CheckBoxes_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric Tag makes Parse throw; the exception is logged and the map is left
                // unchanged.
                int intHour = int.Parse(((CheckBox)sender).Tag.ToString());
                bool isChecked = ((CheckBox)sender).Checked;
                if (_hours.ContainsKey(intHour))
                {
                    _hours[intHour] = isChecked;
                }
                else
                {
                    _hours.Add(intHour, isChecked);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "UCHours.CheckBoxes_CheckedChanged.Exception", "UCHours");
            }
        }
    }
}
